/*
 * Decides whether one parameter control on this panel should be usable for a given edge-blend mask
 * value, applies that decision to the control's Enabled property and returns it. The outer switch
 * picks the mask's case, and an inner switch compares the control's Name against that case's list
 * of allowed field names. Values 0 to 14 each enable a fixed subset, 15 enables every control
 * passed in, and 16 disables every one. Any other mask value matches no case and leaves the
 * control disabled.
 */
using DRATEREX.Controls;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DRevD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Works in one pass with no state kept between calls, so it can be called for each control
        /// in any order. A null control throws when its Name is read, except under masks 15 and 16,
        /// which never read Name but still throw at the Enabled assignment.
        /// </summary>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Starts false, so a mask outside 0–16 or a name missing from the selected case's list
            // leaves the control disabled.
            bool enabled = false;
            // edge blend ui control changing in the tasks control
            switch(edgeBlendMask)
            {
                // Mask 0 allows only the R width, the MR and unblended levels and the X2 and X4
                // corner controls. For example, paramEBWidthL passed with mask 0 matches no inner
                // label, so enabled stays false and the slider is disabled.
                case 0:
                    // nameof yields the compile-time field identifier, so a match needs the
                    // control's runtime Name to equal its field name. A control whose Name differs
                    // is disabled under every mask except 15.
                    switch (control.Name)
                    {
                        // The stacked labels share one assignment, so adding a slider to a layout
                        // needs only one more case line in that list.
                        case nameof(this.paramEBWidthR):
                        case nameof(this.paramEBBLUMR):
                        // paramEBBLUUnBlended is listed for every mask from 0 to 14, so it is
                        // disabled only under 16 or an unlisted value.
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTRX2):
                        case nameof(this.paramEBBLURBRX4):
                            enabled = true;
                            break;
                    }
                    // This break leaves the outer switch. The break inside the list only leaves
                    // the inner switch, and without this one the code would not compile.
                    break;

                // Mask 1 is the L-side counterpart of mask 0: the L width, the ML and unblended
                // levels and the X1 and X3 corners.
                case 1:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthL):
                        case nameof(this.paramEBBLUML):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTLX1):
                        case nameof(this.paramEBBLURBLX3):
                            enabled = true;
                            break;
                    }
                    break;

                // Mask 2 is exactly the union of the lists for masks 0 and 1, which gives nine
                // enabled controls.
                case 2:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthL):
                        case nameof(this.paramEBWidthR):
                        case nameof(this.paramEBBLUML):
                        case nameof(this.paramEBBLUMR):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTLX1):
                        case nameof(this.paramEBBLURTRX2):
                        case nameof(this.paramEBBLURBLX3):
                        case nameof(this.paramEBBLURBRX4):
                            enabled = true;
                            break;
                    }
                    break;

                // Mask 3 allows the B width, the B and unblended levels and the Y3 and Y4 corners.
                case 3:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthB):
                        case nameof(this.paramEBBLUB):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURBLY3):
                        case nameof(this.paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;

                // Mask 4 allows the T width, the T and unblended levels and the Y1 and Y2 corners.
                case 4:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthT):
                        case nameof(this.paramEBBLUT):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTLY1):
                        case nameof(this.paramEBBLURTRY2):
                            enabled = true;
                            break;
                    }
                    break;

                // Mask 5 is exactly the union of the lists for masks 3 and 4.
                case 5:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthT):
                        case nameof(this.paramEBWidthB):
                        case nameof(this.paramEBBLUT):
                        case nameof(this.paramEBBLUB):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTLY1):
                        case nameof(this.paramEBBLURTRY2):
                        case nameof(this.paramEBBLURBLY3):
                        case nameof(this.paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;

                // Mask 6 is the union of masks 0 and 3 plus the BR level paramEBBLUBR, which gives
                // ten enabled controls.
                case 6:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthR):
                        case nameof(this.paramEBWidthB):
                        case nameof(this.paramEBBLUBR):
                        case nameof(this.paramEBBLUB):
                        case nameof(this.paramEBBLUMR):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTRX2):
                        case nameof(this.paramEBBLURBLY3):
                        case nameof(this.paramEBBLURBRX4):
                        case nameof(this.paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;

                // Mask 7 is the union of masks 1 and 3 plus the BL level paramEBBLUBL.
                case 7:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthL):
                        case nameof(this.paramEBWidthB):
                        case nameof(this.paramEBBLUML):
                        case nameof(this.paramEBBLUBL):
                        case nameof(this.paramEBBLUB):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTLX1):
                        case nameof(this.paramEBBLURBLX3):
                        case nameof(this.paramEBBLURBLY3):
                        case nameof(this.paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;

                // Mask 8 is the union of masks 0 and 4 plus the TR level paramEBBLUTR.
                case 8:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthT):
                        case nameof(this.paramEBWidthR):
                        case nameof(this.paramEBBLUT):
                        case nameof(this.paramEBBLUTR):
                        case nameof(this.paramEBBLUMR):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTLY1):
                        case nameof(this.paramEBBLURTRX2):
                        case nameof(this.paramEBBLURTRY2):
                        case nameof(this.paramEBBLURBRX4):
                            enabled = true;
                            break;
                    }
                    break;

                // Mask 9 allows the T and L widths, the T, ML, TL and unblended levels, and the
                // X1, Y1, Y2 and Y3 corners.
                case 9:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthT):
                        case nameof(this.paramEBWidthL):
                        case nameof(this.paramEBBLUT):
                        case nameof(this.paramEBBLUML):
                        case nameof(this.paramEBBLUTL):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTLX1):
                        case nameof(this.paramEBBLURTLY1):
                        case nameof(this.paramEBBLURTRY2):
                        case nameof(this.paramEBBLURBLX3):
                            enabled = true;
                            break;
                    }
                    break;

                // Mask 10 enables 15 of the 21 named controls. It leaves out the L width, the TL,
                // BL and ML levels, and the Y1 and X3 corners.
                case 10:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthT):
                        case nameof(this.paramEBWidthB):
                        case nameof(this.paramEBWidthR):
                        case nameof(this.paramEBBLUT):
                        case nameof(this.paramEBBLUTR):
                        case nameof(this.paramEBBLUB):
                        case nameof(this.paramEBBLUBR):
                        case nameof(this.paramEBBLUMR):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTLY1):
                        case nameof(this.paramEBBLURTRX2):
                        case nameof(this.paramEBBLURTRY2):
                        case nameof(this.paramEBBLURBLY3):
                        case nameof(this.paramEBBLURBRX4):
                        case nameof(this.paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;

                // Mask 11 lists all 21 edge-blend names. It differs from mask 15 only for a
                // control with any other name, which stays disabled here but is enabled under 15.
                case 11:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthT):
                        case nameof(this.paramEBWidthB):
                        case nameof(this.paramEBWidthL):
                        case nameof(this.paramEBWidthR):
                        case nameof(this.paramEBBLUT):
                        case nameof(this.paramEBBLUTL):
                        case nameof(this.paramEBBLUTR):
                        case nameof(this.paramEBBLUB):
                        case nameof(this.paramEBBLUBL):
                        case nameof(this.paramEBBLUBR):
                        case nameof(this.paramEBBLUML):
                        case nameof(this.paramEBBLUMR):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTLX1):
                        case nameof(this.paramEBBLURTLY1):
                        case nameof(this.paramEBBLURTRX2):
                        case nameof(this.paramEBBLURTRY2):
                        case nameof(this.paramEBBLURBLX3):
                        case nameof(this.paramEBBLURBLY3):
                        case nameof(this.paramEBBLURBRX4):
                        case nameof(this.paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;

                // Mask 12 enables 15 controls. It leaves out the R width, the TR, BR and MR
                // levels, and the X2 and X4 corners.
                case 12:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthT):
                        case nameof(this.paramEBWidthB):
                        case nameof(this.paramEBWidthL):
                        case nameof(this.paramEBBLUT):
                        case nameof(this.paramEBBLUTL):
                        case nameof(this.paramEBBLUB):
                        case nameof(this.paramEBBLUBL):
                        case nameof(this.paramEBBLUML):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTLX1):
                        case nameof(this.paramEBBLURTLY1):
                        case nameof(this.paramEBBLURTRY2):
                        case nameof(this.paramEBBLURBLX3):
                        case nameof(this.paramEBBLURBLY3):
                        case nameof(this.paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;

                // Mask 13 enables 15 controls. It leaves out the T width, the T, TL and TR levels,
                // and the Y1 and Y2 corners.
                case 13:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthB):
                        case nameof(this.paramEBWidthL):
                        case nameof(this.paramEBWidthR):
                        case nameof(this.paramEBBLUB):
                        case nameof(this.paramEBBLUBL):
                        case nameof(this.paramEBBLUBR):
                        case nameof(this.paramEBBLUML):
                        case nameof(this.paramEBBLUMR):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTLX1):
                        case nameof(this.paramEBBLURTRX2):
                        case nameof(this.paramEBBLURBLX3):
                        case nameof(this.paramEBBLURBLY3):
                        case nameof(this.paramEBBLURBRX4):
                        case nameof(this.paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;

                // Mask 14 enables 15 controls. It leaves out the B width, the B, BL and BR levels,
                // and the Y3 and X4 corners.
                case 14:
                    switch (control.Name)
                    {
                        case nameof(this.paramEBWidthT):
                        case nameof(this.paramEBWidthL):
                        case nameof(this.paramEBWidthR):
                        case nameof(this.paramEBBLUT):
                        case nameof(this.paramEBBLUTL):
                        case nameof(this.paramEBBLUTR):
                        case nameof(this.paramEBBLUML):
                        case nameof(this.paramEBBLUMR):
                        case nameof(this.paramEBBLUUnBlended):
                        case nameof(this.paramEBBLURTLX1):
                        case nameof(this.paramEBBLURTLY1):
                        case nameof(this.paramEBBLURTRX2):
                        case nameof(this.paramEBBLURTRY2):
                        case nameof(this.paramEBBLURBLX3):
                        case nameof(this.paramEBBLURBRX4):
                            enabled = true;
                            break;
                    }
                    break;

                // Mask 15 never looks at the name, so any control passed in is enabled, even one
                // outside the edge-blend set.
                case 15:
                    enabled = true;
                    break;

                // Mask 16 sets the same value as the default, but it names the all-disabled case
                // explicitly. Under it even the unblended control is turned off.
                case 16:
                    enabled = false;
                    break;
            }
            // The result is written to the control before it is returned, so the caller gets both
            // the change on screen and the flag. For example, it can count the enabled sliders
            // without reading each control back.
            control.Enabled = enabled;
            return enabled;
        }

    }
}
