/*
 * Decides, for one edge-blending slider at a time, whether it should be usable under the current
 * blend-edge selection, and applies that decision. The one method reads an integer mask and the
 * control's Name. An outer switch matches the mask against EdgeBlendValues members, and an inner
 * switch matches the name against the fixed list for that mask. The result is written straight to
 * the control's Enabled property and also returned, so a caller can apply it to each slider in
 * turn and still act on the outcome.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SuperQuad2000
{
	public partial class TasksControl : UserControl, ITasksControl
	{
        #region Edge Blend

        /// <summary>
        /// A control is enabled only if its Name appears in the list for edgeBlendMask, or if the
        /// mask is AllControls. Names are matched as exact, case-sensitive strings, so renaming a
        /// control in the designer drops it from every list and leaves it disabled. A null control
        /// always throws a NullReferenceException, at the latest when Enabled is set, even for
        /// AllControls and NoControls, which never read the name.
        /// </summary>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Starts false, so any mask not listed below, and any name not listed under a matching
            // mask, ends up disabled; there is no default branch to change this.
            bool isEnabled = false;
            // The mask is compared against EdgeBlendValues members cast to int, so each member
            // must have a distinct constant value, because two members sharing a value would be a
            // duplicate case label and fail to compile. Only whole values are matched, not single
            // bits, so a mask takes effect only if it equals one of these members exactly.
            switch (edgeBlendMask)
            {
                    // right controls
                case (int) EdgeBlendValues.RightControlsOnly:
                    // The name comparison is ordinal, and a null Name matches nothing and leaves
                    // isEnabled false. The breaks inside the inner switch only leave that switch,
                    // so each outer case still needs its own break after it.
                    switch (control.Name)
                    {
                        // Each single-edge list holds five names. A name added here is not picked
                        // up by the combined masks further down unless it is also added to each of
                        // their lists.
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        // paramEBBLUUnBlended appears in every non-empty list, so it is enabled
                        // for any edge or combination and disabled only under NoControls or an
                        // unmatched mask.
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            isEnabled = true;
                            break;
                    }
                    break;
                    // left controls
                case (int) EdgeBlendValues.LeftControlsOnly:
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                            isEnabled = true;
                            break;
                    }
                    break;
                    // left and right controls
                case (int) EdgeBlendValues.LeftRightControlsOnly:
                    // This list is exactly the right-only and left-only lists together and adds no
                    // name of its own, unlike the combinations that join a side edge with top or
                    // bottom.
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBWidthR":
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
                    // bottom controls only
                case (int) EdgeBlendValues.BottomControlsOnly:
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            isEnabled = true;
                            break;
                    }
                    break;
                    // top controls only
                case (int) EdgeBlendValues.TopControlsOnly:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                            isEnabled = true;
                            break;
                    }
                    break;
                    // top and bottom controls only
                case (int) EdgeBlendValues.TopBottomControlsOnly:
                    // As with left and right, this is the top-only and bottom-only lists joined,
                    // with no extra corner name.
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBWidthB":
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
                    // left and bottom controls only
                case (int) EdgeBlendValues.LeftBottomControlsOnly:
                    // Joining a side edge with the bottom brings in paramEBBLUBL, which neither
                    // the left-only nor the bottom-only list contains; the rest is those two lists
                    // together. Example: a control named paramEBBLUBL is enabled under this mask
                    // but disabled under LeftControlsOnly or BottomControlsOnly.
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUBL":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            isEnabled = true;
                            break;
                    }
                    break;
                    // right bottom controls only
                case (int) EdgeBlendValues.RightBottomControlsOnly:
                    // paramEBBLUBR is enabled only in masks that include both the right and bottom
                    // edges.
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUBR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRX4":
                        case "paramEBBLURBRY4":
                            isEnabled = true;
                            break;
                    }
                    break;
                    // left top controls only
                case (int) EdgeBlendValues.LeftTopControlsOnly:
                    // paramEBBLUTL is enabled only in masks that include both the left and top
                    // edges.
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUTL":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                            isEnabled = true;
                            break;
                    }
                    break;
                    // right top controls only
                case (int) EdgeBlendValues.RightTopControlsOnly:
                    // paramEBBLUTR is enabled only in masks that include both the right and top
                    // edges.
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        case "paramEBBLUTR":
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBRX4":
                            isEnabled = true;
                            break;
                    }
                    break;
                    // left right bottom controls only
                case (int) EdgeBlendValues.LeftRightBottomControlsOnly:
                    // With three edges the list grows to fifteen names, and both bottom corner
                    // names, paramEBBLUBL and paramEBBLUBR, are added because the bottom edge
                    // meets both side edges.
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUBL":
                        case "paramEBBLUBR":
                        case "paramEBBLUUnBlended":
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
                    // left right top controls only
                case (int) EdgeBlendValues.LeftRightTopControlsOnly:
                    // Left, right and top together add both top corner names, paramEBBLUTL and
                    // paramEBBLUTR.
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUTL":
                        case "paramEBBLUTR":
                        case "paramEBBLUUnBlended":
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
                    // left top bottom controls only
                case (int) EdgeBlendValues.LeftTopBottomControlsOnly:
                    // Left with top and bottom adds the two left corner names, paramEBBLUTL and
                    // paramEBBLUBL, giving fifteen names.
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUTL":
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUBL":
                        case "paramEBBLUUnBlended":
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
                    // right top bottom controls only
                case (int) EdgeBlendValues.RightTopBottomControlsOnly:
                    // Right with top and bottom adds paramEBBLUTR and paramEBBLUBR, giving fifteen
                    // names like the other three-edge masks.
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUTR":
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUBR":
                        case "paramEBBLUUnBlended":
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
                    // left right top bottom controls only
                case (int) EdgeBlendValues.LeftRightTopBottomControlsOnly:
                    // Every name used anywhere in this method is listed here, twenty-one in all,
                    // including the four corner names. Unlike AllControls below, a control whose
                    // name is not among these stays disabled.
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
                            isEnabled = true;
                            break;
                    }
                    break;
                // Unlike every other case this ignores the name, so any control passed in is
                // enabled, including one outside the edge-blend set.
                case (int) EdgeBlendValues.AllControls:
                    isEnabled = true;
                    break;
                // Assigns the value isEnabled already holds, so NoControls and an unrecognised
                // mask both end with the control disabled.
                case (int) EdgeBlendValues.NoControls:
                    isEnabled = false;
                    break;
            }
            // The decision is applied to the control on every path, so the call always changes
            // Enabled as a side effect, not only its return value.
            control.Enabled = isEnabled;
            // Returns the same value just written to Enabled, so a caller can count or react to
            // enabled sliders without reading the property back.
            return isEnabled;
        }
        #endregion
	}
}
