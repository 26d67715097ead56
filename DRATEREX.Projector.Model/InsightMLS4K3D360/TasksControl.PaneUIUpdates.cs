/*
 * Turns the Enabled state of the projector settings controls on and off so that it follows the
 * current parameter values and the selected projector. Each Update method reads its own pane's
 * parameter controls, or data from _selectedProjector, and writes only Enabled flags; none of them
 * changes a value. UpdateEdgeBlendTaskPaneUI turns the array size and this projector's position
 * into a mask with GetEdgeBlendMask, then passes that mask to EnableEdgeBlendControl once per edge
 * control. paramScalerCoords is written by both UpdateSystemConfigTaskPaneUI and
 * UpdateGeometryConfigTaskPaneUI, so whichever of them runs last decides its state.
 */
using System;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360 {
    public partial class TasksControl: UserControl, ITasksControl {

        /// <summary>
        /// The master switch paramSizePosEnable gates every size and position control. Only Enabled
        /// flags change, so turning it off greys the controls out but keeps what the user entered.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI() {
            bool enabled = paramSizePosEnable.Value;

            paramSizePosScope.Enabled = enabled;
            paramHPos.Enabled = enabled;
            paramVPos.Enabled = enabled;
            paramHSize.Enabled = enabled;
            paramAspectLock.Enabled = enabled;
            // Vertical size is editable only when the pane is on and aspect lock is off. The lock
            // is read only here, so toggling paramAspectLock changes paramVSize only once this
            // method runs again.
            paramVSize.Enabled = enabled && !paramAspectLock.Value;
        }

        /// <summary>
        /// Sets which system configuration panes can be used, and gates the scaler controls on the
        /// video software version and board id reported by _selectedProjector.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI() {
            // pipOn is a constant false, so the lines below always disable the PIP link and pane
            // and always enable the edge blend link and its four panes.
            bool pipOn = false;

            linkPIPMode.Enabled = pipOn;
            taskPanePIP.Enabled = pipOn;
            linkEdgeBlend.Enabled = !pipOn;
            taskPaneEB.Enabled = !pipOn;
            taskPaneEBBLU.Enabled = !pipOn;
            taskPaneEBBLUR.Enabled = !pipOn;
            taskPaneEBWidth.Enabled = !pipOn;
            // new geometry controls are enabled only for a recent enough video software version or board revision
            decimal softVersion = _selectedProjector.GetVideoSoftwareVersion();
            // Both values are read from the projector object each time this method runs, so the
            // gate follows whichever projector is selected at that moment.
            string hardwareVersion = _selectedProjector.GetVideoBoardId();

            // Either condition is enough: a software version of 30 or above, or a board id that
            // sorts at or after "D" under string.CompareTo, which is culture-sensitive. For
            // example, version 29.5 with board "C" leaves the scaler disabled, while 29.5 with
            // board "E", or 30.0 with board "A", enables it.
            paramScalerEnabled.Enabled = _scalerSupported = ((softVersion >= 30M) || (hardwareVersion.CompareTo("D") >= 0));
            // Same test as the line above. UpdateGeometryConfigTaskPaneUI sets this same flag from
            // this check's result and paramScalerEnabled.Value, so it stays off on unsupported firmware.
            paramScalerCoords.Enabled = ((softVersion >= 30M) || (hardwareVersion.CompareTo("D") >= 0));
        }

        /// <summary>
        /// Applies only while the projector's system configuration is EdgeBlend. In any other
        /// configuration the method returns without touching any control, so every control keeps
        /// whatever Enabled state it already had.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI() {
            if(_selectedProjector.SystemConfig == SystemConfig.EdgeBlend) {

                // Every mode except Off uses a computed curve, so the array and position
                // settings and the region links are usable only outside Off mode.
                bool curveParamEnabled = (paramEBMode.Value != (int)EdgeBlendBlending.Off);
                // The S-curve level does not follow curveParamEnabled: it is on only in SCurve
                // mode and off in Off and in every other mode.
                paramEBSCurveLevel.Enabled = (paramEBMode.Value == (int)EdgeBlendBlending.SCurve);

                // These four values are the inputs to GetEdgeBlendMask below, so they are greyed
                // out exactly when the mask is not computed.
                paramEBSegmentation.Enabled = curveParamEnabled;
                paramEBArrayWidth.Enabled = curveParamEnabled;
                paramEBArrayHeight.Enabled = curveParamEnabled;
                paramEBVPosition.Enabled = curveParamEnabled;
                paramEBHPosition.Enabled = curveParamEnabled;

                linkEBBLURegion.Enabled = curveParamEnabled;
                linkEBBLURRegion.Enabled = curveParamEnabled;
                linkEBWidthRegion.Enabled = curveParamEnabled;

                // Starting mask; 16 is the value EnableEdgeBlendControl treats as all disabled. In
                // Off mode it stays 16, so the per-edge width and BLU controls are disabled along
                // with their region links above.
                int mask = 16;

                {
                    // The mask is derived from the array width and height and this projector's
                    // vertical and horizontal position. EnableEdgeBlendControl maps the values 0
                    // to 14 to sets of blended edges, as its case comments say, and also handles
                    // 15 and 16.
                    if (curveParamEnabled)
                        mask = GetEdgeBlendMask(
                            paramEBArrayWidth.Value,
                            paramEBArrayHeight.Value,
                            paramEBVPosition.Value,
                            paramEBHPosition.Value);
                    // Each call decides one control on its own from the same mask, so the order of
                    // these calls does not matter. A new edge control needs both a call here and
                    // its Name in the matching cases of EnableEdgeBlendControl.
                    EnableEdgeBlendControl(paramEBWidthL, mask);
                    EnableEdgeBlendControl(paramEBWidthT, mask);
                    EnableEdgeBlendControl(paramEBWidthR, mask);
                    EnableEdgeBlendControl(paramEBWidthB, mask);
                    EnableEdgeBlendControl(paramEBBLUT, mask);
                    EnableEdgeBlendControl(paramEBBLUTL, mask);
                    EnableEdgeBlendControl(paramEBBLUTR, mask);
                    EnableEdgeBlendControl(paramEBBLUB, mask);
                    EnableEdgeBlendControl(paramEBBLUBL, mask);
                    EnableEdgeBlendControl(paramEBBLUBR, mask);
                    EnableEdgeBlendControl(paramEBBLUML, mask);
                    EnableEdgeBlendControl(paramEBBLUMR, mask);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, mask);
                    EnableEdgeBlendControl(paramEBBLURTLX1, mask);
                    EnableEdgeBlendControl(paramEBBLURTLY1, mask);
                    EnableEdgeBlendControl(paramEBBLURTRX2, mask);
                    EnableEdgeBlendControl(paramEBBLURTRY2, mask);
                    EnableEdgeBlendControl(paramEBBLURBLX3, mask);
                    EnableEdgeBlendControl(paramEBBLURBLY3, mask);
                    EnableEdgeBlendControl(paramEBBLURBRX4, mask);
                    EnableEdgeBlendControl(paramEBBLURBRY4, mask);
                }
            }
        }

        /// <summary>
        /// Applies the scaler dependency: the coordinate control is usable only while the scaler is
        /// switched on.
        /// </summary>
        internal void UpdateGeometryConfigTaskPaneUI() {

            // _scalerSupported carries UpdateSystemConfigTaskPaneUI's firmware and board check.
            paramScalerCoords.Enabled = _scalerSupported && paramScalerEnabled.Value;

        }

        private bool _scalerSupported = false;

        /// <summary>
        /// Sets and returns control.Enabled for one edge blend control, given the edge mask.
        /// Controls are recognised by their Name string, so a control whose designer name differs
        /// from the literals below is enabled only for mask 15. Each mask from 0 to 14 enables only
        /// the controls for its edges and their corners. Example: mask 2, left plus right, enables
        /// paramEBWidthL but leaves paramEBWidthT disabled.
        /// </summary>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask) {

            // Defaults to disabled, so any name not listed for the given mask, and any mask not
            // handled, ends up disabled.
            bool enabled = false;

            switch(edgeBlendMask) {
                case 0: // right
                    switch(control.Name) {
                        case("paramEBWidthR"):
                        case("paramEBBLUMR"):
                        // paramEBBLUUnBlended is listed under every mask from 0 to 14 and is also
                        // covered by 15, so it is enabled for every mask except 16 and values
                        // outside 0 to 16.
                        case("paramEBBLUUnBlended"):
                        case("paramEBBLURTRX2"):
                        case("paramEBBLURBRX4"):
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 1: // left
                    switch(control.Name) {
                        case ("paramEBWidthL"):
                        case ("paramEBBLUML"):
                        case ("paramEBBLUUnBlended"):
                        case ("paramEBBLURTLX1"):
                        case ("paramEBBLURBLX3"):
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 3: // bottom
                    switch(control.Name) {
                        case ("paramEBWidthB"):
                        case ("paramEBBLUB"):
                        case ("paramEBBLUUnBlended"):
                        case ("paramEBBLURBLY3"):
                        case ("paramEBBLURBRY4"):
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 4: // top
                    switch(control.Name) {
                        case ("paramEBWidthT"):
                        case ("paramEBBLUT"):
                        case ("paramEBBLUUnBlended"):
                        case ("paramEBBLURTLY1"):
                        case ("paramEBBLURTRY2"):
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                // Each two-edge case enables exactly the controls of its two single-edge cases.
                // Where the two edges meet at a corner it also enables that BLU corner control,
                // such as paramEBBLUBL for left plus bottom. Left plus right and top plus bottom
                // share no corner and add nothing.
                case 2: // left + right
                    switch(control.Name) {
                        case ("paramEBWidthL"):
                        case ("paramEBWidthR"):
                        case ("paramEBBLUML"):
                        case ("paramEBBLUMR"):
                        case ("paramEBBLUUnBlended"):
                        case ("paramEBBLURTLX1"):
                        case ("paramEBBLURTRX2"):
                        case ("paramEBBLURBLX3"):
                        case ("paramEBBLURBRX4"):
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 7: // left + bottom
                    switch(control.Name) {
                        case ("paramEBWidthB"):
                        case ("paramEBWidthL"):
                        case ("paramEBBLUML"):
                        case ("paramEBBLUBL"):
                        case ("paramEBBLUB"):
                        case ("paramEBBLUUnBlended"):
                        case ("paramEBBLURTLX1"):
                        case ("paramEBBLURBLX3"):
                        case ("paramEBBLURBLY3"):
                        case ("paramEBBLURBRY4"):
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 9: // left + top
                    switch(control.Name) {
                        case ("paramEBWidthT"):
                        case ("paramEBWidthL"):
                        case ("paramEBBLUML"):
                        case ("paramEBBLUT"):
                        case ("paramEBBLUTL"):
                        case ("paramEBBLUUnBlended"):
                        case ("paramEBBLURTLX1"):
                        case ("paramEBBLURTLY1"):
                        case ("paramEBBLURTRY2"):
                        case ("paramEBBLURBLX3"):
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 6: // right + bottom
                    switch(control.Name) {
                        case ("paramEBWidthB"):
                        case ("paramEBWidthR"):
                        case ("paramEBBLUBR"):
                        case ("paramEBBLUB"):
                        case ("paramEBBLUMR"):
                        case ("paramEBBLUUnBlended"):
                        case ("paramEBBLURTRX2"):
                        case ("paramEBBLURBLY3"):
                        case ("paramEBBLURBRX4"):
                        case ("paramEBBLURBRY4"):
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 8: // right + top
                    switch(control.Name) {
                        case ("paramEBWidthT"):
                        case ("paramEBWidthR"):
                        case ("paramEBBLUT"):
                        case ("paramEBBLUTR"):
                        case ("paramEBBLUMR"):
                        case ("paramEBBLUUnBlended"):
                        case ("paramEBBLURTLY1"):
                        case ("paramEBBLURTRX2"):
                        case ("paramEBBLURTRY2"):
                        case ("paramEBBLURBRX4"):
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 5: // top + bottom
                    switch(control.Name) {
                        case ("paramEBWidthB"):
                        case ("paramEBWidthT"):
                        case ("paramEBBLUT"):
                        case ("paramEBBLUB"):
                        case ("paramEBBLUUnBlended"):
                        case ("paramEBBLURTLY1"):
                        case ("paramEBBLURTRY2"):
                        case ("paramEBBLURBLY3"):
                        case ("paramEBBLURBRY4"):
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 12: // left + top + bottom
                    switch(control.Name) {
                        case ("paramEBWidthB"):
                        case ("paramEBWidthL"):
                        case ("paramEBWidthT"):
                        case ("paramEBBLUT"):
                        case ("paramEBBLUTL"):
                        case ("paramEBBLUML"):
                        case ("paramEBBLUB"):
                        case ("paramEBBLUBL"):
                        case ("paramEBBLUUnBlended"):
                        case ("paramEBBLURTLX1"):
                        case ("paramEBBLURTLY1"):
                        case ("paramEBBLURTRY2"):
                        case ("paramEBBLURBLX3"):
                        case ("paramEBBLURBLY3"):
                        case ("paramEBBLURBRY4"):
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 14: // left + top + right
                    switch(control.Name) {
                        case ("paramEBWidthT"):
                        case ("paramEBWidthR"):
                        case ("paramEBWidthL"):
                        case ("paramEBBLUT"):
                        case ("paramEBBLUTL"):
                        case ("paramEBBLUTR"):
                        case ("paramEBBLUML"):
                        case ("paramEBBLUMR"):
                        case ("paramEBBLUUnBlended"):
                        case ("paramEBBLURTLX1"):
                        case ("paramEBBLURTLY1"):
                        case ("paramEBBLURTRX2"):
                        case ("paramEBBLURTRY2"):
                        case ("paramEBBLURBLX3"):
                        case ("paramEBBLURBRX4"):
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 13: // left + bottom + right
                    switch(control.Name) {
                        case ("paramEBWidthB"):
                        case ("paramEBWidthL"):
                        case ("paramEBWidthR"):
                        case ("paramEBBLUBL"):
                        case ("paramEBBLUML"):
                        case ("paramEBBLUMR"):
                        case ("paramEBBLUB"):
                        case ("paramEBBLUBR"):
                        case ("paramEBBLUUnBlended"):
                        case ("paramEBBLURTLX1"):
                        case ("paramEBBLURTRX2"):
                        case ("paramEBBLURBLX3"):
                        case ("paramEBBLURBLY3"):
                        case ("paramEBBLURBRX4"):
                        case ("paramEBBLURBRY4"):
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 10: // top + right + bottom
                    switch(control.Name) {
                        case ("paramEBWidthB"):
                        case ("paramEBWidthR"):
                        case ("paramEBWidthT"):
                        case ("paramEBBLUT"):
                        case ("paramEBBLUTR"):
                        case ("paramEBBLUBR"):
                        case ("paramEBBLUB"):
                        case ("paramEBBLUMR"):
                        case ("paramEBBLUUnBlended"):
                        case ("paramEBBLURTLY1"):
                        case ("paramEBBLURTRX2"):
                        case ("paramEBBLURTRY2"):
                        case ("paramEBBLURBLY3"):
                        case ("paramEBBLURBRX4"):
                        case ("paramEBBLURBRY4"):
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                // Mask 11 lists every edge control by name. Unlike mask 15, it still leaves a
                // control with an unlisted name disabled.
                case 11: // all edges
                    switch(control.Name) {
                        case ("paramEBWidthL"):
                        case ("paramEBWidthT"):
                        case ("paramEBWidthR"):
                        case ("paramEBWidthB"):
                        case ("paramEBBLUT"):
                        case ("paramEBBLUTL"):
                        case ("paramEBBLUTR"):
                        case ("paramEBBLUB"):
                        case ("paramEBBLUBL"):
                        case ("paramEBBLUBR"):
                        case ("paramEBBLUML"):
                        case ("paramEBBLUMR"):
                        case ("paramEBBLUUnBlended"):
                        case ("paramEBBLURTLX1"):
                        case ("paramEBBLURTLY1"):
                        case ("paramEBBLURTRX2"):
                        case ("paramEBBLURTRY2"):
                        case ("paramEBBLURBLX3"):
                        case ("paramEBBLURBLY3"):
                        case ("paramEBBLURBRX4"):
                        case ("paramEBBLURBRY4"):
                            enabled = true;
                            break;
                        default:
                            break;
                    }
                    break;
                // Mask 15 enables the control whatever its name. It is the only case that does not
                // check control.Name.
                case 15:
                    enabled = true;
                    break;
                // Mask 16, the starting value in UpdateEdgeBlendTaskPaneUI, disables every
                // control. The default branch below does the same for any value outside 0 to 16,
                // such as a negative mask.
                case 16:
                    enabled = false;
                    break;
                default:
                    break;
            }

            // The flag is applied to the control here, so this method both decides and sets the
            // state. The return value only repeats it, and UpdateEdgeBlendTaskPaneUI does not use
            // it.
            control.Enabled = enabled;
            return enabled;
        }

    }
}
