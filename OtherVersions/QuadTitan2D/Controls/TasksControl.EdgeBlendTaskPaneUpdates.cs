/*
 * Sets which projector task-pane controls are enabled, based on the current parameter values.
 * Three update methods each handle one group: the size/position controls follow their enable
 * switch, the picture-in-picture and edge-blend groups follow the system-config parameter, and the
 * edge-blend detail controls follow the selected projector's configuration, the blend mode and the
 * array values. For the detail controls, UpdateEdgeBlendTaskPaneUI combines the array width,
 * height and positions into one integer mask with GetEdgeBlendMask. It then passes each control,
 * with that mask, to EnableEdgeBlendControl, which finds the control by its Name in a table kept
 * for each mask value. None of the methods keeps state between calls; each one works everything
 * out again from the current values, so any of them can be run again at any time.
 */
using System.Windows.Forms;
using DRATEREX.PlugIn.Interfaces;
using DRATEREX.PlugIn.Controls;
using DRATEREX.PlugIn;
using DRATEREX.Projector;
using DRATEREX.Projector.QuadTitan2D;
using DRATEREX.Shared;

namespace DRATEREX.Controls.QuadTitan2D
{
    /// <summary>
    /// This control provides the interface for the content of the TasksPane
    /// of DRATEREX.Projector
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Every control in the size/position group depends on paramSizePosEnable, so a single flag
        /// switches the whole group on or off together.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            if (this.paramSizePosEnable.Value == true)
            {
                this.paramSizePosScope.Enabled = true;
                this.paramHPos.Enabled = true;
                this.paramVPos.Enabled = true;
                this.paramHSize.Enabled = true;
                this.paramAspectLock.Enabled = true;
                // The vertical size is editable only while the aspect lock is off. When the lock
                // is on, the horizontal size is the only size control the user can edit. For
                // example, with the group on and the lock off, all six controls are enabled; with
                // the lock on, only paramVSize stays disabled.
                this.paramVSize.Enabled = this.paramAspectLock.Value == false;
            }
            else
            {
                // When the switch is off, every control is disabled, including paramAspectLock.
                // The current aspect-lock value is then ignored.
                this.paramSizePosScope.Enabled = false;
                this.paramHPos.Enabled = false;
                this.paramVPos.Enabled = false;
                this.paramHSize.Enabled = false;
                this.paramVSize.Enabled = false;
                this.paramAspectLock.Enabled = false;
            }
        }

        /// <summary>
        /// The picture-in-picture and edge-blend groups are mutually exclusive: each branch turns
        /// one group fully on and the other fully off, so exactly one of them is usable at a time.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // Only the value 0 selects the picture-in-picture group. Every other value, including
            // any value added to the list later, selects the edge-blend group.
            if (this.paramSystemConfig.Value == 0)
            {
                this.linkPIPMode.Enabled = true;
                this.taskPanePIP.Enabled = true;
                this.linkEdgeBlend.Enabled = false;
                this.taskPaneEB.Enabled = false;
                this.taskPaneEBBLU.Enabled = false;
                this.taskPaneEBBLUR.Enabled = false;
                this.taskPaneEBWidth.Enabled = false;
            }
            else
            {
                // This branch is the exact mirror of the one above. The link and the four
                // edge-blend panes are enabled together so the user can open any of them.
                this.linkPIPMode.Enabled = false;
                this.taskPanePIP.Enabled = false;
                this.linkEdgeBlend.Enabled = true;
                this.taskPaneEB.Enabled = true;
                this.taskPaneEBBLU.Enabled = true;
                this.taskPaneEBBLUR.Enabled = true;
                this.taskPaneEBWidth.Enabled = true;
            }
        }

        /// <summary>
        /// This method reads the configuration from _selectedProjector instead of from
        /// paramSystemConfig, so that field must be set before the call or a NullReferenceException
        /// is thrown. If the configuration is anything other than EdgeBlend, the method changes
        /// nothing and every control keeps its current Enabled state.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            SystemConfig systemConfig =
                this._selectedProjector.SystemConfig;
            if (systemConfig == SystemConfig.EdgeBlend)
            {
                // Blend mode 0 disables the array settings and the region links. In that mode the
                // individual width and region controls get mask 16 below and are disabled too.
                int edgeBlendMask = 16;    // Off
                if (this.paramEBMode.Value == 0)
                {
                    this.paramEBSCurveLevel.Enabled = false;
                    this.paramEBSegmentation.Enabled = false;
                    this.paramEBArrayWidth.Enabled = false;
                    this.paramEBArrayHeight.Enabled = false;
                    this.paramEBVPosition.Enabled = false;
                    this.paramEBHPosition.Enabled = false;
                    this.linkEBBLURegion.Enabled = false;
                    this.linkEBBLURRegion.Enabled = false;
                    this.linkEBWidthRegion.Enabled = false;
                }
                else
                {
                    // The S-curve level is enabled only in mode 1. Every other non-zero mode
                    // enables the rest of the array and region controls but leaves the S-curve
                    // level disabled.
                    if (this.paramEBMode.Value == 1)
                    {
                        this.paramEBSCurveLevel.Enabled = true;
                    }
                    else
                    {
                        this.paramEBSCurveLevel.Enabled = false;
                    }
                    this.paramEBSegmentation.Enabled = true;
                    this.paramEBArrayWidth.Enabled = true;
                    this.paramEBArrayHeight.Enabled = true;
                    this.paramEBVPosition.Enabled = true;
                    this.paramEBHPosition.Enabled = true;
                    this.linkEBBLURegion.Enabled = true;
                    this.linkEBBLURRegion.Enabled = true;
                    this.linkEBWidthRegion.Enabled = true;

                // The mask is computed from the array values only after those controls have been
                // enabled, and it is computed again on every call. A change to any of the four
                // array parameters therefore needs this method to run again for the per-edge
                // controls to follow.
                edgeBlendMask = GetEdgeBlendMask(
                        this.paramEBArrayWidth.Value,
                        this.paramEBArrayHeight.Value,
                        this.paramEBVPosition.Value,
                        this.paramEBHPosition.Value);
                }

                // Each detail control is passed separately with the same mask, and
                // EnableEdgeBlendControl sets its Enabled property. The bool returned for each
                // call is not used here. If a new control is added, it needs both a line here and
                // an entry for its Name in the table in EnableEdgeBlendControl.
                this.EnableEdgeBlendControl(this.paramEBWidthL, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBWidthT, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBWidthR, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBWidthB, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBBLUT, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBBLUTL, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBBLUTR, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBBLUB, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBBLUBL, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBBLUBR, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBBLUML, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBBLUMR, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBBLUUnBlended, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBBLURTLX1, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBBLURTLY1, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBBLURTRX2, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBBLURTRY2, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBBLURBLX3, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBBLURBLY3, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBBLURBRX4, edgeBlendMask);
                this.EnableEdgeBlendControl(this.paramEBBLURBRY4, edgeBlendMask);
            }
        }

        /// <summary>
        /// Enables the control if its Name appears in the list for the given mask, and disables it
        /// otherwise. It returns the same value it assigns. Matching is done on the Name string,
        /// not on the object, so renaming a control in the designer makes it fall through to false
        /// in every mask except 15. Any mask outside 0–15 also gives false.
        /// </summary>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            bool result = false;

            // Each case lists the names that are enabled for that mask. paramEBBLUUnBlended
            // appears in every case from 0 to 14, and case 15 enables everything, so that control
            // is enabled for every mask from 0 to 15.
            switch (edgeBlendMask)
            {
                // For example, with mask 0 and paramEBWidthL, no name matches, so result stays
                // false and the control is disabled. With paramEBWidthR, the first label matches
                // and the control is enabled.
                case 0:
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            result = true;
                            break;
                    }
                    break;
                case 1:
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                            result = true;
                            break;
                    }
                    break;
                // This case holds the name lists of masks 0 and 1 together, nine names in all
                // (UnBlended is shared by both lists).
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
                            result = true;
                            break;
                    }
                    break;
                case 3:
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            result = true;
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
                            result = true;
                            break;
                    }
                    break;
                // This case holds the name lists of masks 3 and 4 together.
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
                            result = true;
                            break;
                    }
                    break;
                case 6:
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
                            result = true;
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
                            result = true;
                            break;
                    }
                    break;
                case 8:
                    switch (control.Name)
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
                            result = true;
                            break;
                    }
                    break;
                case 9:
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
                            result = true;
                            break;
                    }
                    break;
                case 10:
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
                            result = true;
                            break;
                    }
                    break;
                // This list names all 21 controls that UpdateEdgeBlendTaskPaneUI passes in, so for
                // those callers mask 11 gives the same result as mask 15. Unlike 15, though, it
                // still disables any control whose name is not listed.
                case 11:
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
                            result = true;
                            break;
                    }
                    break;
                case 12:
                    switch (control.Name)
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
                            result = true;
                            break;
                    }
                    break;
                case 13:
                    switch (control.Name)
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
                            result = true;
                            break;
                    }
                    break;
                case 14:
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
                            result = true;
                            break;
                    }
                    break;
                // Mask 15 enables the control without checking its name, so it also enables
                // controls that appear in none of the lists above.
                case 15:
                    result = true;
                    break;
                // Mask 16 sets false explicitly. That is the same result as leaving result at its
                // initial value, which is what happens for any mask with no matching case.
                case 16:
                    result = false;
                    break;
            }

            // The state is assigned on every call, including when result is false. A control that
            // a previous mask enabled is therefore disabled again when the new mask does not list
            // it.
            control.Enabled = result;

            return result;
        }
    }
}
