/*
 * Decides, for one edge-blend mask value, whether a single ParameterControl should be usable, by
 * matching the control's Name against a fixed list of names allowed for that mask.
 * EnableEdgeBlendControl holds all of the logic: an outer switch picks the mask, an inner switch
 * on the name sets a flag, and that flag is both written to control.Enabled and returned. Nothing
 * is kept between calls, so the outcome depends only on the two arguments, and each slider needs
 * its own call. Masks 15 and 16 skip the name check entirely.
 */
using System.Windows.Forms;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.Insight4KLED
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Sets the edge blend control on or off for the given edge blend mask.
        /// </summary>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Starts false so that any mask without a case (negative, or above 16) and any name
            // not listed under its mask ends up disabled; only a matching case label ever sets it
            // true.
            var enabled = false;

            // Mask values 0 through 14 each have their own list of names, and there is no default
            // branch, so a mask of 17, for example, passes straight through to the assignment at
            // the end with enabled still false.
            switch (edgeBlendMask)
                {
                  // Worked example: with mask 0, a control named paramEBBLUMR matches a label
                  // below and comes out true, while one named paramEBWidthL matches nothing and
                  // stays false.
                  case 0:
                {
                        // String switches compare names exactly and case-sensitively, so a control
                        // named ParamEBWidthR would not match, and a null Name matches no label
                        // and stays false. The inner switch has no default, so every unlisted name
                        // keeps the initial false.
                        switch (control.Name)
                        {
                          // The stacked labels share the single assignment below, so enabling one
                          // more slider for this mask means adding one more label.
                          // paramEBBLUUnBlended appears under every mask from 0 to 14, so it is
                          // off only for mask 16 and for values with no case.
                          case "paramEBWidthR":
                          case "paramEBBLUMR":
                          case "paramEBBLUUnBlended":
                          case "paramEBBLURTRX2":
                          case "paramEBBLURBRX4":
                                enabled = true;
                                break;
                        }
                        // This break leaves the outer switch; each mask block needs one, because
                        // C# does not let control fall from one case section into the next.
                        break;
                    }

                    // Mask 1 enables five names, matching mask 0 except that paramEBWidthL,
                    // paramEBBLUML, paramEBBLURTLX1 and paramEBBLURBLX3 take the place of
                    // paramEBWidthR, paramEBBLUMR, paramEBBLURTRX2 and paramEBBLURBRX4.
                    case 1:
                    {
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
                    }

                    // Mask 2's nine names are exactly those of masks 0 and 1 combined, with
                    // paramEBBLUUnBlended counted once.
                    case 2:
                    {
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
                    }

                    // Mask 3 enables paramEBWidthB, paramEBBLUB, the shared unblended slider,
                    // paramEBBLURBLY3 and paramEBBLURBRY4.
                    case 3:
                    {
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
                    }

                    // Mask 4 enables paramEBWidthT, paramEBBLUT, the shared unblended slider,
                    // paramEBBLURTLY1 and paramEBBLURTRY2.
                    case 4:
                    {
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
                    }

                    // Mask 5's nine names are exactly those of masks 3 and 4 combined.
                    case 5:
                    {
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
                    }

                    // Mask 6 enables the names of masks 0 and 3 combined, plus paramEBBLUBR, which
                    // neither of those masks lists, for ten names in all.
                    case 6:
                    {
                        switch (control.Name)
                        {
                            case "paramEBWidthR":
                            case "paramEBWidthB":
                            case "paramEBBLUMR":
                            case "paramEBBLUB":
                            case "paramEBBLUBR":
                            case "paramEBBLUUnBlended":
                            case "paramEBBLURTRX2":
                            case "paramEBBLURBLY3":
                            case "paramEBBLURBRX4":
                            case "paramEBBLURBRY4":
                                enabled = true;
                                break;
                        }
                        break;
                    }

                    // Mask 7 enables the names of masks 1 and 3 combined, plus paramEBBLUBL, for
                    // ten names in all.
                    case 7:
                    {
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
                                enabled = true;
                                break;
                        }
                        break;
                    }

                    // Mask 8 enables the names of masks 0 and 4 combined, plus paramEBBLUTR, for
                    // ten names in all.
                    case 8:
                    {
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
                                enabled = true;
                                break;
                        }
                        break;
                    }

                    // Mask 9 also lists ten names, among them paramEBBLUTL, which only masks 9,
                    // 11, 12 and 14 enable.
                    case 9:
                    {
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
                                enabled = true;
                                break;
                        }
                        break;
                    }

                    // Mask 10 lists fifteen names; its width names are paramEBWidthT,
                    // paramEBWidthB and paramEBWidthR, so paramEBWidthL stays off.
                    case 10:
                    {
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
                    }

                    // Mask 11 lists all twenty-one names that occur anywhere in this method, yet
                    // unlike mask 15 it still disables any control whose name is not among them.
                    case 11:
                    {
                        switch (control.Name)
                        {
                            case "paramEBWidthT":
                            case "paramEBWidthL":
                            case "paramEBWidthB":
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
                                enabled = true;
                                break;
                        }
                        break;
                    }

                    // Mask 12 enables the names of masks 1, 3 and 4 combined, plus paramEBBLUTL
                    // and paramEBBLUBL, for fifteen names in all.
                    case 12:
                    {
                        switch (control.Name)
                        {
                            case "paramEBWidthT":
                            case "paramEBWidthB":
                            case "paramEBWidthL":
                            case "paramEBBLUUnBlended":
                            case "paramEBBLUT":
                            case "paramEBBLUTL":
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
                    }

                    // Mask 13 enables the names of masks 0, 1 and 3 combined, plus paramEBBLUBL
                    // and paramEBBLUBR, for fifteen names in all.
                    case 13:
                    {
                        switch (control.Name)
                        {
                            case "paramEBWidthL":
                            case "paramEBWidthB":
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
                                enabled = true;
                                break;
                        }
                        break;
                    }

                    // Mask 14 lists fifteen names with widths T, L and R; paramEBWidthB and
                    // paramEBBLUB stay off.
                    case 14:
                    {
                        switch (control.Name)
                        {
                            case "paramEBWidthT":
                            case "paramEBWidthL":
                            case "paramEBWidthR":
                            case "paramEBBLUUnBlended":
                            case "paramEBBLUT":
                            case "paramEBBLUTL":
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
                    }

                    // All enabled
                    case 15:
                    {
                        // The name is never read here, so any control passed in, including one
                        // whose name appears in no list above, is enabled.
                        enabled = true;
                        break;
                    }

                    // none are enabled
                    case 16:
                    {
                        // Repeats the initial value, so mask 16 behaves like a mask with no case:
                        // every control is disabled, including paramEBBLUUnBlended.
                        enabled = false;
                        break;
                    }
                }

            // The flag is applied to the control directly, so one call is enough to update the
            // slider. A null control throws here even for masks 15 and 16, and for masks 0 to 14
            // it throws earlier when Name is read.
            control.Enabled = enabled;

            // Returns the value just applied, so the caller learns the outcome without reading
            // control.Enabled back.
            return enabled;
        }
    }
}
