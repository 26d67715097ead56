/*
 * Decides which edge-blend adjustment controls the operator may use for a given blending layout,
 * passed as an integer mask, and applies that decision through the control's Enabled flag. The
 * single method handles one control per call. An outer switch picks the layout by exact integer
 * equality with an EdgeBlendMask member, and an inner switch checks whether the control's Name is
 * one of the field identifiers allowed for that layout. No state is kept between calls, so the
 * result depends only on the two arguments, and the bool written to Enabled is also returned.
 */
using System.Windows.Forms;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.Titan8003D
{
    /// <summary>
    /// UserControl panel for varoius task data
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Methods (1) 

        // Internal Methods (1) 

        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Starts as false, so any mask without a matching case, and any control not listed
            // under the chosen case, ends up disabled. For example, an integer equal to none of
            // the listed EdgeBlendMask members disables every control passed in.
            bool enable = false;
            // Matching uses exact equality, not tests of individual bits, so a combined layout
            // takes effect only if it has its own case below. The compiler rejects duplicate case
            // constants, so every EdgeBlendMask member listed here has a distinct integer value.
            switch (edgeBlendMask)
            {
                // A single blended edge allows five controls: paramEBWidthR, paramEBBLUMR,
                // paramEBBLUUnBlended, paramEBBLURTRX2 and paramEBBLURBRX4. Every other control,
                // such as paramEBWidthL, is disabled.
                case (int)EdgeBlendMask.Right:
                    // nameof yields the field identifier at compile time, so a control matches
                    // only when its Name property holds exactly that identifier. The string
                    // comparison is ordinal and case-sensitive, so a control with any other Name,
                    // including an empty one, falls to default and stays disabled.
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthR):
                        case nameof(paramEBBLUMR):
                        // paramEBBLUUnBlended is listed in every layout case below, and All also
                        // covers it, so it is disabled only for None or for an unlisted mask.
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURBRX4):
                            enable = true;
                            break;
                        // Default leaves enable at false. The break is still required because C#
                        // does not let a switch section fall through into the next one.
                        default:
                            break;
                    }
                    // Leaves the outer switch. Execution always reaches the assignment after it,
                    // so the control is updated whichever case ran.
                    break;
                // Same shape as the Right case, using the left-side names paramEBWidthL and
                // paramEBBLUML and the corner controls paramEBBLURTLX1 and paramEBBLURBLX3.
                case (int)EdgeBlendMask.Left:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthL):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURBLX3):
                            enable = true;
                            break;
                        default:
                            break;
                    }
                    break;
                // Bottom lists the Y-suffixed corner controls paramEBBLURBLY3 and paramEBBLURBRY4
                // where Left and Right list X-suffixed ones, and it lists paramEBBLUB in place of
                // paramEBBLUML or paramEBBLUMR.
                case (int)EdgeBlendMask.Bottom:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthB):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURBRY4):
                            enable = true;
                            break;
                        default:
                            break;
                    }
                    break;
                // Same shape as Bottom for the top edge: paramEBWidthT, paramEBBLUT and the corner
                // controls paramEBBLURTLY1 and paramEBBLURTRY2.
                case (int)EdgeBlendMask.Top:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthT):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRY2):
                            enable = true;
                            break;
                        default:
                            break;
                    }
                    break;
                // Nine controls, exactly the union of the Top and Bottom lists, because
                // paramEBBLUUnBlended is shared. No left or right control, such as paramEBWidthL,
                // is enabled here.
                case (int)EdgeBlendMask.TopBottom:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthB):
                        case nameof(paramEBWidthT):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRY2):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURBRY4):

                            enable = true;
                            break;
                        default:
                            break;
                    }
                    break;
                // Nine controls, exactly the union of the Left and Right lists: both widths,
                // paramEBBLUML, paramEBBLUMR, paramEBBLUUnBlended and the four X-suffixed corner
                // controls.
                case (int)EdgeBlendMask.LeftRight:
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
                        default:
                            break;
                    }
                    break;
                // Ten controls: the union of the Bottom and Right lists plus paramEBBLUBR.
                // paramEBBLUBR is enabled only in layouts named with both Bottom and Right, and in
                // All.
                case (int)EdgeBlendMask.BottomRight:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthB):
                        case nameof(paramEBWidthR):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUBR):
                        case nameof(paramEBBLUMR):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURBRX4):
                        case nameof(paramEBBLURBRY4):
                            enable = true;
                            break;
                        default:
                            break;
                    }
                    break;
                // Ten controls: the union of the Bottom and Left lists plus paramEBBLUBL, which
                // appears only in layouts named with both Bottom and Left, and in All.
                case (int)EdgeBlendMask.BottomLeft:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthB):
                        case nameof(paramEBWidthL):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUBL):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURBLX3):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURBRY4):
                            enable = true;
                            break;
                        default:
                            break;
                    }
                    break;
                // Ten controls: the union of the Top and Right lists plus paramEBBLUTR, which
                // appears only in layouts named with both Top and Right, and in All.
                case (int)EdgeBlendMask.TopRight:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthT):
                        case nameof(paramEBWidthR):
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
                        default:
                            break;
                    }
                    break;
                // Ten controls, including paramEBBLUTL. Check each name against this list rather
                // than assuming it matches the Top and Left cases combined.
                case (int)EdgeBlendMask.TopLeft:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthT):
                        case nameof(paramEBWidthL):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUTL):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRY2):
                        case nameof(paramEBBLURBLX3):
                            enable = true;
                            break;
                        default:
                            break;
                    }
                    break;
                // Fifteen controls: three widths, paramEBBLUB, paramEBBLUBR, paramEBBLUT,
                // paramEBBLUTR, paramEBBLUMR, paramEBBLUUnBlended and six corner controls. The
                // left-side width paramEBWidthL and paramEBBLUML stay disabled.
                case (int)EdgeBlendMask.TopBottomRight:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthB):
                        case nameof(paramEBWidthT):
                        case nameof(paramEBWidthR):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUBR):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUTR):
                        case nameof(paramEBBLUMR):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRY2):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURBRX4):
                        case nameof(paramEBBLURBRY4):
                            enable = true;
                            break;
                        default:
                            break;
                    }
                    break;
                // Lists all 21 named controls. This differs from All, which enables any control
                // passed in, including ones whose Name appears in none of these lists.
                case (int)EdgeBlendMask.TopBottomLeftRight:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthT):
                        case nameof(paramEBWidthB):
                        case nameof(paramEBWidthL):
                        case nameof(paramEBWidthR):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUTL):
                        case nameof(paramEBBLUTR):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUBL):
                        case nameof(paramEBBLUBR):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUMR):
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
                        default:
                            break;
                    }
                    break;
                // Fifteen controls: the union of the Top, Bottom and Left lists plus paramEBBLUBL
                // and paramEBBLUTL. Everything on the right side, such as paramEBWidthR and
                // paramEBBLUMR, stays disabled.
                case (int)EdgeBlendMask.TopBottomLeft:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthB):
                        case nameof(paramEBWidthT):
                        case nameof(paramEBWidthL):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUBL):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUTL):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRY2):
                        case nameof(paramEBBLURBLX3):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURBRY4):
                            enable = true;
                            break;
                        default:
                            break;
                    }
                    break;
                // Fifteen controls: the union of the Bottom, Left and Right lists plus
                // paramEBBLUBL and paramEBBLUBR. The top-side controls paramEBWidthT, paramEBBLUT
                // and paramEBBLUTL stay disabled.
                case (int)EdgeBlendMask.BottomLeftRight:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthB):
                        case nameof(paramEBWidthL):
                        case nameof(paramEBWidthR):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUBL):
                        case nameof(paramEBBLUBR):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUMR):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURBLX3):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURBRX4):
                        case nameof(paramEBBLURBRY4):
                            enable = true;
                            break;
                        default:
                            break;
                    }
                    break;
                // Fifteen controls, including paramEBBLUTL and paramEBBLUTR. The bottom-side width
                // paramEBWidthB and paramEBBLUB stay disabled.
                case (int)EdgeBlendMask.TopLeftRight:
                    switch (control.Name)
                    {
                        case nameof(paramEBWidthT):
                        case nameof(paramEBWidthL):
                        case nameof(paramEBWidthR):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUTL):
                        case nameof(paramEBBLUTR):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUMR):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURTRY2):
                        case nameof(paramEBBLURBLX3):
                        case nameof(paramEBBLURBRX4):
                            enable = true;
                            break;
                        default:
                            break;
                    }
                    break;
                // Enables the control without looking at its Name, so every control passed in is
                // enabled, whatever it is called.
                case (int)EdgeBlendMask.All:
                    enable = true;
                    break;
                // Sets false explicitly, which gives the same result as an unmatched mask: no
                // control is usable when no edge is blended.
                case (int)EdgeBlendMask.None:
                    enable = false;
                    break;
            }
            // Writes the decision even when it is false, so a control enabled by an earlier call
            // with another layout is disabled again. A null control throws a
            // NullReferenceException, either here or earlier at control.Name.
            control.Enabled = enable;
            // Returns the value just applied, so a caller can act on the outcome without reading
            // Enabled back.
            return enable;
        }

        #endregion Methods 
    }

    // end class
}
