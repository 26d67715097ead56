/*
 * Decides, for one parameter control at a time, whether it may be edited under a given blend-mask
 * value, and applies that decision directly to the control's Enabled property. The mask value
 * selects a fixed list of control names, and the control is enabled only if its Name is in that
 * list, so the result depends entirely on the Name strings matching the literals below. Each call
 * keeps no state, so a caller updating a whole panel calls it once per control with the same mask.
 * A later call with another mask fully overwrites the earlier result.
 */
using DRATEREX.Controls;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Titan9303D
{
    #region TasksControl (ToolboxItem false)

    /// <summary>
    /// Displays the parameter controls that exposes the Stategraph tasks and moves that it supports.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {

        //------------------------------------------------------------------------
        // Private methods from here.
        //------------------------------------------------------------------------
        #region Private methods...

        #region EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        /// <summary>
        /// Enables the given control based on the value of the blend direction value.
        /// </summary>
        /// <param name="control">The control to enable/disable.</param>
        /// <param name="edgeBlendMask">The edge blend masked value.</param>
        /// <returns>True if the given control should be enabled, false otherwise.</returns>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Starts false so that any path finding no match disables the control rather than
            // leaving its previous state. This includes a mask value not covered by any case
            // below.
            bool val = false;

            // Compares the whole integer for equality against each BlendMask member cast to int,
            // and no bits are tested separately. A value that equals no member matches no case, so
            // the caller must pass exactly one member's value.
            switch (edgeBlendMask)
            {
                // Each directional case below holds its own hand-written list, and no list is
                // derived from another. A newly added control must therefore have its Name added
                // to every case in which it should be enabled.
                case (int)BlendMask.RightBlend:
                    // Name is matched by exact, case-sensitive string comparison, so a renamed
                    // control, or one whose Name is null or empty, matches no label and ends up
                    // disabled. A null control throws NullReferenceException when Name is read.
                    switch (control.Name)
                    {
                        // Stacked labels share one body, so any one of these five names sets val
                        // to true.
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        // "paramEBBLUUnBlended" is listed under every directional mask below and
                        // is also enabled by PassThroughOff. It is disabled only by PassThroughOn
                        // or by a mask value that matches no case.
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            val = true;
                            break;
                    }
                    // This break leaves the outer switch, while the one inside only ends the inner
                    // switch. Both are required because C# does not let one non-empty case section
                    // fall into the next.
                    break;

                case (int)BlendMask.LeftBlend:
                    switch (control.Name)
                    {
                        // Example: with mask LeftBlend and a control named "paramEBWidthR", no
                        // label here matches, so val stays false, Enabled becomes false and the
                        // method returns false. A control named "paramEBWidthL" would return true
                        // instead.
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                            val = true;
                            break;
                    }
                    break;

                // This list is the exact union of the RightBlend and LeftBlend lists. That gives
                // nine names, because the shared "paramEBBLUUnBlended" is counted once.
                case (int)BlendMask.LeftRightBlend:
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
                            val = true;
                            break;
                    }
                    break;

                // Only the width and the Y-suffixed names on the bottom side are enabled here. The
                // X-suffixed names such as "paramEBBLURBLX3" stay disabled.
                case (int)BlendMask.BottomBlend:
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            val = true;
                            break;
                    }
                    break;

                case (int)BlendMask.TopBlend:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                            val = true;
                            break;
                    }
                    break;

                // This list is the exact union of the TopBlend and BottomBlend lists. It likewise
                // has nine names, because "paramEBBLUUnBlended" is shared between them.
                case (int)BlendMask.TopBottomBlend:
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
                            val = true;
                            break;
                    }
                    break;

                // This is the first mask that adds a name absent from both single-edge lists it
                // combines, namely "paramEBBLUBR". Apart from that, it repeats the RightBlend and
                // BottomBlend names.
                case (int)BlendMask.RightBottomBlend:
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBWidthB":
                        case "paramEBBLUMR":
                        case "paramEBBLUB":
                        // "paramEBBLUBR" is listed only under masks that include both the right
                        // and bottom edges. Likewise "paramEBBLUBL", "paramEBBLUTR" and
                        // "paramEBBLUTL" appear only under masks that combine their two edges, so
                        // a single-edge mask always disables these four.
                        case "paramEBBLUBR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRX4":
                        case "paramEBBLURBRY4":
                            val = true;
                            break;
                    }
                    break;

                case (int)BlendMask.LeftBottomBlend:
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUB":
                        case "paramEBBLUBL":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            val = true;
                            break;
                    }
                    break;

                case (int)BlendMask.TopRightBlend:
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
                            val = true;
                            break;
                    }
                    break;

                case (int)BlendMask.TopLeftBlend:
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
                            val = true;
                            break;
                    }
                    break;

                case (int)BlendMask.TopRightBottomBlend:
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
                            val = true;
                            break;
                    }
                    break;

                // With 21 names, this is the largest list. Every name that appears in any other
                // case is present here, so under this mask a control is disabled only if its Name
                // appears nowhere in this method.
                case (int)BlendMask.TopLeftRightBottomBlend:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBWidthR":
                        case "paramEBBLUT":
                        case "paramEBBLUTL":
                        case "paramEBBLUTR":
                        case "paramEBBLUML":
                        case "paramEBBLUMR":
                        case "paramEBBLUB":
                        case "paramEBBLUBL":
                        case "paramEBBLUBR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRX4":
                        case "paramEBBLURBRY4":
                            val = true;
                            break;
                    }
                    break;

                case (int)BlendMask.TopLeftBottomBlend:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBBLUT":
                        case "paramEBBLUTL":
                        case "paramEBBLUML":
                        case "paramEBBLUB":
                        case "paramEBBLUBL":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            val = true;
                            break;
                    }
                    break;

                case (int)BlendMask.LeftRightBottomBlend:
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBWidthR":
                        case "paramEBBLUML":
                        case "paramEBBLUMR":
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
                            val = true;
                            break;
                    }
                    break;

                case (int)BlendMask.TopRightLeftBlend:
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
                            val = true;
                            break;
                    }
                    break;

                // Enables unconditionally without reading Name. Even a control listed nowhere in
                // this method, or one whose Name is null, becomes enabled.
                case (int)BlendMask.PassThroughOff:
                    val = true;
                    break;

                // Disables every control passed in, whatever its Name. This is the same outcome as
                // an unmatched mask value, but written out as its own case.
                case (int)BlendMask.PassThroughOn:
                    val = false;
                    break;
            }

            // Assigned on every path, so each call overwrites the control's previous Enabled
            // state. Like any Windows Forms control property, it should be set on the thread that
            // owns the control.
            control.Enabled = val;

            // Returns the same value that was just applied. A caller can act on the decision
            // without reading Enabled back from the control.
            return val;
        }
        #endregion

        #endregion
    }
    #endregion
}
