/*
 * Decides, for one edge-blend slider at a time, whether it stays usable under the edge combination
 * the user chose, and applies that decision by setting the control's Enabled flag. The combination
 * arrives as an integer that must equal one GeometricMask value exactly, and each value maps to a
 * fixed list of control names matched against the control's Name string. Each call is independent
 * and reads no stored state, so refreshing a whole panel takes one call per slider.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.Titan6603D
{
    public partial class TasksControl : UserControl, ITasksControl
    {

        #region Nested Classes

        #endregion

        #region Properties
        #endregion

        #region Event Handlers
        #endregion

        #region Methods

        /// <summary>
        /// Returns the same value it writes to control.Enabled, so the caller can act on the
        /// outcome without reading the control back. control must not be null: even the branches
        /// that skip the name check reach the Enabled assignment, which would throw. A control
        /// whose Name is in no list below, including one renamed in the designer, ends up disabled
        /// under every mask except UseSelectableEdge.
        /// </summary>
        internal bool EnableEdgeBlendControl( ParameterControl control, int edgeBlendMask )
        {
            // Starts false so any path that matches nothing falls through to disabling the
            // control; only an explicit name match or the UseSelectableEdge case raises it.
            Boolean enabled = false;

            // The mask is compared for exact equality against each cast enum value, so a value
            // that equals none of the cases here has no branch and leaves the control disabled,
            // the same outcome as NoEdge.
            switch ( edgeBlendMask )
            {
                // Single-edge masks enable five names each: that edge's width slider, its side
                // brightness slider, paramEBBLUUnBlended, and two corner coordinate sliders.
                case ( Int32 ) GeometricMask.Right:
                    // Names are matched by C#'s exact, case-sensitive string comparison, and a
                    // null Name matches no label and leaves the flag false. Example: with the
                    // Right mask, a control named paramEBWidthL falls past every label here, so it
                    // is disabled and the method returns false.
                    switch ( control.Name )
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        // paramEBBLUUnBlended is listed under every mask except NoEdge, so it
                        // stays enabled whenever any blending or the selectable mode is chosen.
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            enabled = true;
                            break;
                    }
                    break;

                case ( Int32 ) GeometricMask.Left:
                    switch ( control.Name )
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

                case ( Int32 ) GeometricMask.Bottom:
                    switch ( control.Name )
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

                case ( Int32 ) GeometricMask.Top:
                    switch ( control.Name )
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

                // Opposite-edge masks list the names of both single edges: nine here, versus five
                // for Right or Left alone, because paramEBBLUUnBlended appears only once.
                case ( Int32 ) GeometricMask.LeftRight:
                    switch ( control.Name )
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

                case ( Int32 ) GeometricMask.TopBottom:
                    switch ( control.Name )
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

                // Adjacent-edge masks add a corner brightness name, paramEBBLUTL here, to both
                // edges' width and side controls, giving ten names. The corner coordinate sliders
                // are listed separately in each case, so each list must be edited directly rather
                // than assumed to be the union of the single-edge lists.
                case ( Int32 ) GeometricMask.TopLeft:
                    switch ( control.Name )
                    {
                        case "paramEBWidthL":
                        case "paramEBWidthT":
                        case "paramEBBLUTL":
                        case "paramEBBLUML":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBLX3":
                            enabled = true;
                            break;
                    }
                    break;

                case ( Int32 ) GeometricMask.TopRight:
                    switch ( control.Name )
                    {
                        case "paramEBWidthR":
                        case "paramEBWidthT":
                        case "paramEBBLUTR":
                        case "paramEBBLUMR":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURTRY2":
                        case "paramEBBLURBRX4":
                            enabled = true;
                            break;
                    }
                    break;

                case ( Int32 ) GeometricMask.BottomLeft:
                    switch ( control.Name )
                    {
                        case "paramEBWidthB":
                        case "paramEBWidthL":
                        case "paramEBBLUBL":
                        case "paramEBBLUML":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            enabled = true;
                            break;
                    }
                    break;

                case ( Int32 ) GeometricMask.BottomRight:
                    switch ( control.Name )
                    {
                        case "paramEBWidthB":
                        case "paramEBWidthR":
                        case "paramEBBLUBR":
                        case "paramEBBLUMR":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRX4":
                        case "paramEBBLURBRY4":
                            enabled = true;
                            break;
                    }
                    break;

                // Three-edge masks enable fifteen names each, including the corner brightness
                // names for the two corners between the chosen edges, here paramEBBLUTR and
                // paramEBBLUBR.
                case ( Int32 ) GeometricMask.TopBottomRight:
                    switch ( control.Name )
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

                // AllEdges lists all twenty-one names that appear anywhere in this method, so it
                // enables the same named sliders as UseSelectableEdge. Unlike UseSelectableEdge,
                // it keeps a control outside these names disabled.
                case ( Int32 ) GeometricMask.AllEdges:
                    switch ( control.Name )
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
                            enabled = true;
                            break;
                    }
                    break;

                // C# rejects duplicate constant case labels, so each mask value has exactly one
                // branch, and the order of the cases does not change the result.
                case ( Int32 ) GeometricMask.TopBottomLeft:
                    switch ( control.Name )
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
                            enabled = true;
                            break;
                    }
                    break;

                case ( Int32 ) GeometricMask.BottomLeftRight:
                    switch ( control.Name )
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
                            enabled = true;
                            break;
                    }
                    break;

                case ( Int32 ) GeometricMask.TopLeftRight:
                    switch ( control.Name )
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
                            enabled = true;
                            break;
                    }
                    break;

                // No assignment happens here, so enabled keeps its initial false and every slider,
                // paramEBBLUUnBlended included, is disabled.
                case ( Int32 ) GeometricMask.NoEdge:
                    //  keep everything disabled
                    break;
                // Sets the flag without inspecting control.Name, so every control passed in is
                // enabled, including names that appear in no list above.
                case ( Int32 ) GeometricMask.UseSelectableEdge:
                    enabled = true;
                    break;
            }
            // The assignment runs on every path. A control enabled by an earlier call with a
            // different mask is therefore switched off when the new mask does not list it.
            control.Enabled = enabled;

            return enabled;
        }


        #endregion

    }

}
