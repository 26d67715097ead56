/*
 * Decides, one slider at a time, whether that slider stays usable under a given edge-blend mask
 * value, and writes the decision to the slider's Enabled property. The slider fields are used only
 * through nameof, as the strings compared with each control's Name; the method never reads or
 * writes the fields themselves. Calling it once per slider with the same mask leaves enabled
 * exactly the sliders listed for that mask and disables the rest. Mask values 0 to 15 each have
 * their own list, while 16 and any other value turn the slider off.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.Titan3302DPortrait
{
    /// <summary>
    /// The attribute keeps this control out of the designer toolbox. Sliders are matched by name,
    /// not by reference, so EnableEdgeBlendControl accepts any ParameterControl, including one that
    /// is not among these fields.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
#if false
        /// <summary>
        /// Width sliders for the T, B, L and R suffixes. Their identifiers, read through nameof,
        /// are the strings a control's Name must equal to be enabled.
        /// </summary>
        private ParameterSliderTop paramEBWidthT;
        private ParameterSliderTop paramEBWidthB;
        private ParameterSliderTop paramEBWidthL;
        private ParameterSliderTop paramEBWidthR;
        /// <summary>
        /// paramEBBLUBR and paramEBBLUBL appear only in masks 6 and above, and always together with
        /// both Width sliders whose letters they combine. For example, mask 6 enables paramEBBLUBR
        /// with paramEBWidthB and paramEBWidthR.
        /// </summary>
        private ParameterSliderTop paramEBBLUBR;
        private ParameterSliderTop paramEBBLUBL;
        /// <summary>
        /// paramEBBLUB is enabled in exactly the masks that enable paramEBWidthB, and paramEBBLUT
        /// does the same with paramEBWidthT.
        /// </summary>
        private ParameterSliderTop paramEBBLUB;
        /// <summary>
        /// paramEBBLUMR follows paramEBWidthR across every mask, and paramEBBLUML follows
        /// paramEBWidthL.
        /// </summary>
        private ParameterSliderTop paramEBBLUMR;
        private ParameterSliderTop paramEBBLUML;
        /// <summary>
        /// Like the B corner sliders, paramEBBLUTR and paramEBBLUTL appear only in masks 8 and
        /// above, each alongside both Width sliders whose letters it combines.
        /// </summary>
        private ParameterSliderTop paramEBBLUTR;
        private ParameterSliderTop paramEBBLUTL;
        private ParameterSliderTop paramEBBLUT;
        /// <summary>
        /// Listed in every mask from 0 to 15, so it is off only under mask 16 and unlisted values.
        /// </summary>
        private ParameterSliderTop paramEBBLUUnBlended;
        /// <summary>
        /// Numbered X/Y sliders. Each mask lists the X and Y members of a number on their own, so a
        /// mask can enable one without the other. Mask 0, for instance, enables paramEBBLURTRX2 but
        /// not paramEBBLURTRY2.
        /// </summary>
        private ParameterSliderTop paramEBBLURBLY3;
        private ParameterSliderTop paramEBBLURBLX3;
        private ParameterSliderTop paramEBBLURTRY2;
        private ParameterSliderTop paramEBBLURTRX2;
        private ParameterSliderTop paramEBBLURTLY1;
        private ParameterSliderTop paramEBBLURTLX1;
        private ParameterSliderTop paramEBBLURBRY4;
        private ParameterSliderTop paramEBBLURBRX4;
#endif

        // Enables only the controls appropriate to the mask type
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Starting at false means the default branch, and any case whose inner switch finds no
            // matching name, leave the control disabled.
            var enabled = false;

            // Each inner switch stacks labels that fall through to one assignment, and the outer
            // break after it ends the case.
            switch (edgeBlendMask)
            {
                // Mask 0 enables five names: the R-suffixed Width and BLU sliders, the X sliders
                // numbered 2 and 4, and paramEBBLUUnBlended.
                case 0:
                    switch(control.Name)
                    {
                        case nameof(paramEBWidthR):
                        case nameof(paramEBBLUMR):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURBRX4):
                            enabled = true;
                            break;
                    }
                    break;
                // Mask 1 is the L counterpart of mask 0: paramEBWidthL, paramEBBLUML and the X
                // sliders numbered 1 and 3.
                case 1:
                    switch(control.Name)
                    {
                        case nameof(paramEBWidthL):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURBLX3):
                            enabled = true;
                            break;
                    }
                    break;
                // Mask 2 is exactly the union of masks 0 and 1, nine names.
                case 2:
                    switch(control.Name)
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
                            enabled = true;
                            break;
                    }
                    break;
                // Mask 3 enables the B-suffixed Width and BLU sliders with the Y sliders numbered
                // 3 and 4.
                case 3:
                    switch(control.Name)
                    {
                        case nameof(paramEBWidthB):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;
                // Mask 4 is the T counterpart of mask 3, using the Y sliders numbered 1 and 2.
                case 4:
                    switch(control.Name)
                    {
                        case nameof(paramEBWidthT):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRY2):
                            enabled = true;
                            break;
                    }
                    break;
                // Mask 5 is the union of masks 3 and 4.
                case 5:
                    switch(control.Name)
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
                            enabled = true;
                            break;
                    }
                    break;
                // Mask 6 is the union of masks 0 and 3 plus paramEBBLUBR. paramEBBLURBRX4 comes
                // from mask 0 and paramEBBLURBRY4 from mask 3, so both members of pair 4 are on.
                case 6:
                    switch(control.Name)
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
                            enabled = true;
                            break;
                    }
                    break;
                // Mask 7 is the union of masks 1 and 3 plus paramEBBLUBL.
                case 7:
                    switch(control.Name)
                    {
                        case nameof(paramEBWidthB):
                        case nameof(paramEBWidthL):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUBL):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURBLX3):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;
                // Mask 8 is the union of masks 0 and 4 plus paramEBBLUTR.
                case 8:
                    switch(control.Name)
                    {
                        case nameof(paramEBWidthT):
                        case nameof(paramEBWidthR):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUTR):
                        case nameof(paramEBBLUMR):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURTRY2):
                        case nameof(paramEBBLURBRX4):
                            enabled = true;
                            break;
                    }
                    break;
                // Mask 9 enables ten names, and paramEBBLUTL is the only corner BLU slider among
                // them.
                case 9:
                    switch(control.Name)
                    {
                        case nameof(paramEBWidthT):
                        case nameof(paramEBWidthL):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLUTL):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRY2):
                        case nameof(paramEBBLURBLX3):
                            enabled = true;
                            break;
                    }
                    break;
                // Mask 10 enables fifteen names: the Width sliders for T, B and R, and the corner
                // sliders paramEBBLUTR and paramEBBLUBR.
                case 10:
                    switch(control.Name)
                    {
                        case nameof(paramEBWidthT):
                        case nameof(paramEBWidthB):
                        case nameof(paramEBWidthR):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUTR):
                        case nameof(paramEBBLUMR):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUBR):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURTRY2):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURBRX4):
                        case nameof(paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;
                // Mask 11 lists all 21 slider fields. It differs from mask 15 only for a control
                // whose Name matches none of them: mask 11 disables such a control and mask 15
                // enables it.
                case 11:
                    switch(control.Name)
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
                            enabled = true;
                            break;
                    }
                    break;
                // Mask 12 is the union of masks 1, 3 and 4 plus paramEBBLUTL and paramEBBLUBL,
                // fifteen names.
                case 12:
                    switch(control.Name)
                    {
                        case nameof(paramEBWidthT):
                        case nameof(paramEBWidthB):
                        case nameof(paramEBWidthL):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLUTL):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUBL):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRY2):
                        case nameof(paramEBBLURBLX3):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;
                // Mask 13 is the union of masks 0, 1 and 3 plus paramEBBLUBL and paramEBBLUBR.
                case 13:
                    switch(control.Name)
                    {
                        case nameof(paramEBWidthB):
                        case nameof(paramEBWidthL):
                        case nameof(paramEBWidthR):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUMR):
                        case nameof(paramEBBLUBL):
                        case nameof(paramEBBLUB):
                        case nameof(paramEBBLUBR):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURBLX3):
                        case nameof(paramEBBLURBLY3):
                        case nameof(paramEBBLURBRX4):
                        case nameof(paramEBBLURBRY4):
                            enabled = true;
                            break;
                    }
                    break;
                // Mask 14 enables fifteen names: the Width sliders for T, L and R, and the corner
                // sliders paramEBBLUTL and paramEBBLUTR.
                case 14:
                    switch(control.Name)
                    {
                        case nameof(paramEBWidthT):
                        case nameof(paramEBWidthL):
                        case nameof(paramEBWidthR):
                        case nameof(paramEBBLUUnBlended):
                        case nameof(paramEBBLUTL):
                        case nameof(paramEBBLUT):
                        case nameof(paramEBBLUTR):
                        case nameof(paramEBBLUML):
                        case nameof(paramEBBLUMR):
                        case nameof(paramEBBLURTLX1):
                        case nameof(paramEBBLURTLY1):
                        case nameof(paramEBBLURTRX2):
                        case nameof(paramEBBLURTRY2):
                        case nameof(paramEBBLURBLX3):
                        case nameof(paramEBBLURBRX4):
                            enabled = true;
                            break;
                    }
                    break;
                // Enables whatever control is passed, without looking at its Name.
                case 15:
                    // All controls
                    enabled = true;
                    break;
                // Mask 16 gives the same result as the default branch: everything off,
                // paramEBBLUUnBlended included, unlike every mask from 0 to 15.
                case 16:
                    enabled = false;
                    break;
                // Negative values and anything above 16 land here and leave enabled false.
                default:
                    break;
            }

            // Enabled is written for both outcomes, so a slider enabled under an earlier mask is
            // turned off again when the new mask does not list it.
            control.Enabled = enabled;
            return enabled;
        }
    }
}
