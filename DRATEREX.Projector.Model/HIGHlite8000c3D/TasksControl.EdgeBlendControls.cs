/*
 * Decides, one control at a time, whether a parameter control may be edited under a given
 * edge-blend setting, by matching the control's Name against a fixed list of names for each mask
 * value from 0 to 16. The single method both applies the answer, by writing the control's Enabled
 * property, and returns it to the caller. Nothing is kept between calls. Each result depends only
 * on the mask and the control's current Name, so calls may come in any order and repeating a call
 * gives the same result.
 */
namespace DRATEREX.Projector.Model.HIGHlite8000c3D
{
    using DRATEREX.Controls;
    using System.Windows.Forms;

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Enables the control and returns true when its Name is in the list for edgeBlendMask;
        /// otherwise it disables the control and returns false. Matching is exact, case-sensitive
        /// string equality, so renaming a control in the designer moves it to the disabled side
        /// without any error. A null control throws NullReferenceException, even for masks 15 and
        /// 16, because Enabled is written on every path.
        /// </summary>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Starts false, so any name that is not listed disables the control without an
            // exception, and so does any mask outside 0 to 16, whether negative or larger.
            bool isEnabled = false;
            string name;
            // Each mask value has its own hand-written list. Several lists repeat the names of
            // smaller ones, so editing one case does not update the others.
            switch (edgeBlendMask)
            {
                // Five names are enabled here. paramEBBLUUnBlended appears in every list from 0 to
                // 14 and is also covered by mask 15, so it stays editable for every mask from 0 to
                // 15.
                case 0:
                    name = control.Name;
                    // A null Name matches none of these comparisons and yields false. The
                    // switch-based cases below behave the same way, because a null string matches
                    // no case label.
                    if ((name == "paramEBWidthR") || (name == "paramEBBLUMR") || (name == "paramEBBLUUnBlended") || (name == "paramEBBLURTRX2") || (name == "paramEBBLURBRX4"))
                    {
                        isEnabled = true;
                    }
                    break;

                case 1:
                    name = control.Name;
                    if ((name == "paramEBWidthL") || (name == "paramEBBLUML") || (name == "paramEBBLUUnBlended") || (name == "paramEBBLURTLX1") || (name == "paramEBBLURBLX3"))
                    {
                        isEnabled = true;
                    }
                    break;

                // This is exactly the union of masks 0 and 1. Their five names each, with
                // paramEBBLUUnBlended shared, give nine. For example, paramEBWidthL is disabled
                // under mask 0 and enabled under masks 1 and 2.
                case 2:
                    name = control.Name;
                    switch (name)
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
                            isEnabled = true;
                            break;
                    }
                    break;

                // Same shape as masks 0 and 1: one width name, one BLU name, paramEBBLUUnBlended
                // and two BLUR names.
                case 3:
                    name = control.Name;
                    if ((name == "paramEBWidthB") || (name == "paramEBBLUB") || (name == "paramEBBLUUnBlended") || (name == "paramEBBLURBLY3") || (name == "paramEBBLURBRY4"))
                    {
                        isEnabled = true;
                    }
                    break;

                case 4:
                    name = control.Name;
                    if ((name == "paramEBWidthT") || (name == "paramEBBLUT") || (name == "paramEBBLUUnBlended") || (name == "paramEBBLURTLY1") || (name == "paramEBBLURTRY2"))
                    {
                        isEnabled = true;
                    }
                    break;

                // The union of masks 3 and 4, giving nine names, following the same pattern as
                // mask 2.
                case 5:
                    name = control.Name;
                    switch (name)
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
                            isEnabled = true;
                            break;
                    }
                    break;

                // Masks 0 and 3 together, plus paramEBBLUBR, a name that no five-name list
                // contains, for ten names in all.
                case 6:
                    name = control.Name;
                    switch (name)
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
                            isEnabled = true;
                            break;
                    }
                    break;

                // Masks 1 and 3 together, plus paramEBBLUBL, for ten names.
                case 7:
                    name = control.Name;
                    switch (name)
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
                            isEnabled = true;
                            break;
                    }
                    break;

                // Masks 0 and 4 together, plus paramEBBLUTR, for ten names.
                case 8:
                    name = control.Name;
                    switch (name)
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
                            isEnabled = true;
                            break;
                    }
                    break;

                // Ten names: mask 1 plus mask 4 plus paramEBBLUTL.
                case 9:
                    name = control.Name;
                    switch (name)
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
                            isEnabled = true;
                            break;
                    }
                    break;

                // Three of the four width names and fifteen names in all. Masks 12, 13 and 14 each
                // also enable three widths and fifteen names, each with a different width left
                // out.
                case 10:
                    name = control.Name;
                    switch (name)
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
                            isEnabled = true;
                            break;
                    }
                    break;

                // All twenty-one names that appear anywhere in these lists, and nothing else. A
                // control whose name is outside them stays disabled here, unlike under mask 15.
                case 11:
                    name = control.Name;
                    switch (name)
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
                            isEnabled = true;
                            break;
                    }
                    break;

                case 12:
                    name = control.Name;
                    switch (name)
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
                            isEnabled = true;
                            break;
                    }
                    break;

                case 13:
                    name = control.Name;
                    switch (name)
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
                            isEnabled = true;
                            break;
                    }
                    break;

                case 14:
                    name = control.Name;
                    switch (name)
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
                            isEnabled = true;
                            break;
                    }
                    break;

                // Enables whatever control is passed in without reading its Name, so it also
                // covers names absent from every list.
                case 15:
                    isEnabled = true;
                    break;

                // Disables every control regardless of name, which is the same result as a mask
                // outside the handled range.
                case 16:
                    isEnabled = false;
                    break;
            }
            // Written on every path, so the control's previous Enabled state never survives a
            // call, and the returned value always equals what was just applied.
            control.Enabled = isEnabled;
            return isEnabled;
        }
    }
}
