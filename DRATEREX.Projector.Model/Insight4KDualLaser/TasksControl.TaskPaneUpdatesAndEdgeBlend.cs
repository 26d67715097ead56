/*
 * Sets which task-pane controls are enabled for the warp, size/position, system-config, geometry
 * and edge-blend settings, based on current parameter values and the selected projector's data.
 * For edge blending, UpdateEdgeBlendTaskPaneUI turns the array size and the cell position into a
 * mask number with GetEdgeBlendMask, then passes that mask with each blend control to
 * EnableEdgeBlendControl, which matches it against the control's Name. The _scalerSupported field
 * links two updates: UpdateSystemConfigTaskPaneUI writes it and UpdateGeometryConfigTaskPaneUI
 * reads it, so the system-config update has to run first for the scaler coordinates to be enabled.
 * ThreadSafeCallback runs a delegate on this control's UI thread.
 */
using System;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Insight4KDualLaser
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Each branch writes the Enabled flag of the same sixteen controls: the warp map, the
        /// three keystone controls, the three rotation controls and the nine corner controls. The
        /// result therefore depends only on the current warp mode and never on what an earlier call
        /// left enabled.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // Define the local Warp Engine Variable
            GeometryEngine LocalWarpEngine = (GeometryEngine)paramWarpMode.Value;
            // paramWarpMode.Value is cast straight to GeometryEngine, so any value outside the
            // four named cases takes the default branch and every warp control is disabled.
            switch (LocalWarpEngine)
            {
                // Projective Warp enabled
                case GeometryEngine.Rotation:
                    paramWarpMap.Enabled = false;

                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;

                    // In rotation mode both paramRotation and paramPincushion are enabled under
                    // this heading. The keystone branch below keeps the heading and the pincushion
                    // enabled but turns paramRotation off.
                    headingRotation.Enabled = true;
                    paramRotation.Enabled = true;
                    paramPincushion.Enabled = true;

                    headingCornerstone.Enabled = false;
                    param4CornerULX.Enabled = false;
                    param4CornerULY.Enabled = false;
                    param4CornerURX.Enabled = false;
                    param4CornerURY.Enabled = false;
                    param4CornerLLX.Enabled = false;
                    param4CornerLLY.Enabled = false;
                    param4CornerLRX.Enabled = false;
                    param4CornerLRY.Enabled = false;
                    break;

                // Two-Way Keystone Warp enabled
                case GeometryEngine.Keystone:
                    paramWarpMap.Enabled = false;

                    headingKeystone.Enabled = true;
                    paramHKeyStone.Enabled = true;
                    paramVKeystone.Enabled = true;

                    // The heading stays enabled here even though paramRotation is disabled,
                    // because paramPincushion under the same heading remains usable in keystone
                    // mode.
                    headingRotation.Enabled = true;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = true;

                    headingCornerstone.Enabled = false;
                    param4CornerULX.Enabled = false;
                    param4CornerULY.Enabled = false;
                    param4CornerURX.Enabled = false;
                    param4CornerURY.Enabled = false;
                    param4CornerLLX.Enabled = false;
                    param4CornerLLY.Enabled = false;
                    param4CornerLRX.Enabled = false;
                    param4CornerLRY.Enabled = false;
                    break;

                // Quad Warp Engine enabled
                case GeometryEngine.Corner4:
                    paramWarpMap.Enabled = false;

                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;

                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;

                    // Corner mode enables the heading and all eight corner coordinates (an X and a
                    // Y for each of UL, UR, LL and LR) together, and leaves every keystone,
                    // rotation and warp map control disabled.
                    headingCornerstone.Enabled = true;
                    param4CornerULX.Enabled = true;
                    param4CornerULY.Enabled = true;
                    param4CornerURX.Enabled = true;
                    param4CornerURY.Enabled = true;
                    param4CornerLLX.Enabled = true;
                    param4CornerLLY.Enabled = true;
                    param4CornerLRX.Enabled = true;
                    param4CornerLRY.Enabled = true;
                    break;

                // Warp Map Engine enabled
                case GeometryEngine.Warp:
                    // In warp map mode paramWarpMap is the only one of the sixteen controls that
                    // is enabled.
                    paramWarpMap.Enabled = true;

                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;

                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;

                    headingCornerstone.Enabled = false;
                    param4CornerULX.Enabled = false;
                    param4CornerULY.Enabled = false;
                    param4CornerURX.Enabled = false;
                    param4CornerURY.Enabled = false;
                    param4CornerLLX.Enabled = false;
                    param4CornerLLY.Enabled = false;
                    param4CornerLRX.Enabled = false;
                    param4CornerLRY.Enabled = false;
                    break;

                // Default
                default:
                    paramWarpMap.Enabled = false;

                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;

                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;

                    headingCornerstone.Enabled = false;
                    param4CornerULX.Enabled = false;
                    param4CornerULY.Enabled = false;
                    param4CornerURX.Enabled = false;
                    param4CornerURY.Enabled = false;
                    param4CornerLLX.Enabled = false;
                    param4CornerLLY.Enabled = false;
                    param4CornerLRX.Enabled = false;
                    param4CornerLRY.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// paramSizePosEnable acts as a master switch for the six size and position controls. When
        /// it is off, all six are disabled whatever the aspect lock is set to.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            bool enabled = paramSizePosEnable.Value;

            paramSizePosScope.Enabled = enabled;
            paramHPos.Enabled = enabled;
            paramVPos.Enabled = enabled;
            paramHSize.Enabled = enabled;
            paramAspectLock.Enabled = enabled;
            // Vertical size also depends on the aspect lock. For example, with the feature enabled
            // and the lock on, the result is true && !true = false, so only the horizontal size
            // can be edited. Turning the lock off makes paramVSize editable again.
            paramVSize.Enabled = enabled && !paramAspectLock.Value;
        }
        /// <summary>
        /// PIP and edge blend are handled as mutually exclusive through a single flag. The scaler
        /// checks that follow decide from the selected projector's video software and board whether
        /// scaler controls can be offered, and they record the result in _scalerSupported.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // PIP is not enabled
            bool pipEnabled = false;
            // pipEnabled is a local constant false, so this call always disables the PIP link and
            // pane. Through the negations below, it always enables the edge blend link and all
            // four edge blend panes.
            linkPIPMode.Enabled = pipEnabled;
            taskPanePIP.Enabled = pipEnabled;

            // EdgeBlend is enabled
            linkEdgeBlend.Enabled = !pipEnabled;
            taskPaneEB.Enabled = !pipEnabled;
            taskPaneEBBLU.Enabled = !pipEnabled;
            taskPaneEBBLUR.Enabled = !pipEnabled;
            taskPaneEBWidth.Enabled = !pipEnabled;

            // Enable Scaler function available on Video Software with version 30 or greater or
            // Video Board with version D or greater version.
            decimal versionSoftware = CommonHelper.GetVideoSoftwareVersion(_selectedProjector.VideoSoftwareVersion);
            // The board ID is compared as a string with CompareTo, which is culture-sensitive and
            // compares the whole string. For example, "E".CompareTo("D") is positive and passes,
            // while "C" fails and leaves the decision to the software version.
            string versionBoard = CommonHelper.GetVideoBoardId(_selectedProjector.VideoBoardId);
            // The chained assignment stores the same result in _scalerSupported and in the
            // checkbox's Enabled flag. Example: software version 28 with board "E" gives false ||
            // true, so the scaler is supported. Software 30 passes on its own whatever the board
            // is.
            paramScalerEnabled.Enabled = _scalerSupported = versionSoftware >= 30m || versionBoard.CompareTo("D") >= 0;
            // The same condition is evaluated again for the coordinate control, without looking at
            // the checkbox value. UpdateGeometryConfigTaskPaneUI then narrows this by also
            // requiring paramScalerEnabled.Value.
            paramScalerCoords.Enabled = versionSoftware >= 30m || versionBoard.CompareTo("D") >= 0;
        }
        /// <summary>
        /// Nothing is changed unless the selected projector's SystemConfig is EdgeBlend, so in
        /// other configurations the edge blend controls keep whatever state they had. An edge blend
        /// mode of 0 turns every control below off, and a mode of 1 also enables the S-curve level
        /// control.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Evaluate Edge Blend System Config and set EB Masks
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Set Edge Blend controls to reflect the edge blend mode
                // Determines whether the Edge Blend values can be viewed/updated or not.
                bool ebmodeEnabled = (paramEBMode.Value != 0);

                // Enable Small Curve Level when Small
                paramEBSCurveLevel.Enabled = (paramEBMode.Value == 1);

                // Set the controls enabled state
                paramEBSegmentation.Enabled = ebmodeEnabled;
                // The array, position and region link controls follow ebmodeEnabled directly. The
                // 21 width, blend-level and region-coordinate controls further down go through the
                // mask lookup instead.
                paramEBArrayWidth.Enabled = ebmodeEnabled;
                paramEBArrayHeight.Enabled = ebmodeEnabled;
                paramEBVPosition.Enabled = ebmodeEnabled;
                paramEBHPosition.Enabled = ebmodeEnabled;
                linkEBBLURegion.Enabled = ebmodeEnabled;
                linkEBBLURRegion.Enabled = ebmodeEnabled;
                linkEBWidthRegion.Enabled = ebmodeEnabled;



                // Enable Edge Blend controls based on the blending mask
                int EBMask = (ebmodeEnabled == true) ? EBMASK_ALL : 16;
                // When the mode is 0, the off mask turns the width and blend-level controls off
                // as well as the array and region controls above.
                if (ebmodeEnabled)
                {
                    // Worked example: width 3, height 2, vertical position 1, horizontal position
                    // 1 give the keys "32" and "11", so the mask is 14. Mask 14 enables the T, L
                    // and R widths and leaves paramEBWidthB disabled. The array and position
                    // controls must hold their current values at this point, because the lookup
                    // reads them directly.
                    EBMask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
                }
                    // Each of the 21 blend controls is looked up by its Name against the mask, and
                    // its Enabled flag is set from the result. When the mode is 0 the mask is 16,
                    // so all 21 controls are disabled, including paramEBBLUUnBlended.
                    EnableEdgeBlendControl(paramEBWidthL, EBMask);
                    EnableEdgeBlendControl(paramEBWidthT, EBMask);
                    EnableEdgeBlendControl(paramEBWidthR, EBMask);
                    EnableEdgeBlendControl(paramEBWidthB, EBMask);
                    EnableEdgeBlendControl(paramEBBLUT, EBMask);
                    EnableEdgeBlendControl(paramEBBLUTL, EBMask);
                    EnableEdgeBlendControl(paramEBBLUTR, EBMask);
                    EnableEdgeBlendControl(paramEBBLUB, EBMask);
                    EnableEdgeBlendControl(paramEBBLUBL, EBMask);
                    EnableEdgeBlendControl(paramEBBLUBR, EBMask);
                    EnableEdgeBlendControl(paramEBBLUML, EBMask);
                    EnableEdgeBlendControl(paramEBBLUMR, EBMask);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, EBMask);
                    EnableEdgeBlendControl(paramEBBLURTLX1, EBMask);
                    EnableEdgeBlendControl(paramEBBLURTLY1, EBMask);
                    EnableEdgeBlendControl(paramEBBLURTRX2, EBMask);
                    EnableEdgeBlendControl(paramEBBLURTRY2, EBMask);
                    EnableEdgeBlendControl(paramEBBLURBLX3, EBMask);
                    EnableEdgeBlendControl(paramEBBLURBLY3, EBMask);
                    EnableEdgeBlendControl(paramEBBLURBRX4, EBMask);
                    EnableEdgeBlendControl(paramEBBLURBRY4, EBMask);
            }
        }

        /// <summary>
        /// The coordinate control is enabled only when the projector supports the scaler and the
        /// user has switched the scaler on. If _scalerSupported has not yet been set by
        /// UpdateSystemConfigTaskPaneUI, it is still false here and the control stays disabled.
        /// </summary>
        internal void UpdateGeometryConfigTaskPaneUI()
        {
            // Set the paramScalerCoords enabled state depending on the value of paramScalerEnabled,
            // where UpdateSystemConfigTaskPaneUI found the scaler supported
            paramScalerCoords.Enabled = _scalerSupported && paramScalerEnabled.Value;
        }

        /// <summary>
        /// Defaults to false and changes only in UpdateSystemConfigTaskPaneUI. It carries the
        /// hardware check over to the geometry update without evaluating the version strings again.
        /// </summary>
        private bool _scalerSupported = false;

        /// <summary>
        /// The mask selects a fixed set of control names, and the control is enabled only if its
        /// Name is in that set. Because matching is by Name, a control whose name appears in none
        /// of these lists is disabled under masks 0 to 14 and 16, and enabled only under mask 15.
        /// The same value is written to control.Enabled and returned.
        /// </summary>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            bool enableStatus = false;
            // The masks build on each other. Mask 2 is the union of masks 0 and 1, and mask 5 is
            // the union of 3 and 4. The corner masks 6, 7, 8 and 9 each join one horizontal mask
            // (0 or 1) with one vertical mask (3 or 4) and add the matching corner blend-level
            // control. Masks 10, 12, 13 and 14 are unions of two corner masks: 6 and 8, 7 and 9, 6
            // and 7, and 8 and 9. Mask 11 lists all 21 controls.
            switch (edgeBlendMask)
            {
                ///////////////////////////////////////
                // EB Mask Definitions
                ///////////////////////////////////////
                case 0: // Mode 0
                    // Mask 0 enables the right width, the BLUMR level, the unblended level and the
                    // X coordinates of the two right-hand region corners (RTRX2 and RBRX4).
                    // GetEdgeBlendMask returns it for the first cell of a single-row array.
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        // paramEBBLUUnBlended appears in every mask from 0 to 15, so it is
                        // disabled only when the mask is 16 or an unlisted value.
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            enableStatus = true;
                            break;
                    }
                    break;

                case 1: // Mode 1
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                            enableStatus = true;
                            break;
                    }
                    break;

                case 2: // Mode 2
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
                            enableStatus = true;
                            break;
                    }
                    break;

                case 3: // Mode 3
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            enableStatus = true;
                            break;
                    }
                    break;

                case 4: // Mode 4
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                            enableStatus = true;
                            break;
                    }
                    break;

                // Mask 5 is masks 3 and 4 combined: the top and bottom widths and levels plus the
                // four Y region coordinates. It is used for inner cells of a single-column array.
                case 5: // Mode 5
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
                            enableStatus = true;
                            break;
                    }
                    break;

                // Compared with masks 0 and 3 combined, this mask adds only paramEBBLUBR. The
                // lookup uses it for the top-left cell "00" of any grid with at least two cells in
                // both directions.
                case 6: // Mode 6
                    switch (control.Name)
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
                            enableStatus = true;
                            break;
                    }
                    break;

                case 7: // Mode 7
                    switch (control.Name)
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
                            enableStatus = true;
                            break;
                    }
                    break;

                case 8: // Mode 8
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
                            enableStatus = true;
                            break;
                    }
                    break;

                case 9: // Mode 9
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
                            enableStatus = true;
                            break;
                    }
                    break;

                case 10: // Mode 10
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
                            enableStatus = true;
                            break;
                    }
                    break;

                // Mask 11 names all 21 controls that UpdateEdgeBlendTaskPaneUI passes in, so for
                // those controls it has the same effect as mask 15. It is returned for interior
                // cells of grids that are at least three cells wide and three cells high.
                case 11: // Mode 11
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
                            enableStatus = true;
                            break;
                    }
                    break;

                case 12: // Mode 12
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
                            enableStatus = true;
                            break;
                    }
                    break;

                case 13: // Mode 13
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
                            enableStatus = true;
                            break;
                    }
                    break;

                case 14: // Mode 14
                    switch (control.Name)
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
                            enableStatus = true;
                            break;
                    }
                    break;

                // Mask 15 enables any control without checking its name. It matches the EBMask_All
                // name in the comment, while GetEdgeBlendMask itself falls back to the EBMASK_ALL
                // constant.
                case 15: // EBMask_All
                    enableStatus = true;
                    break;

                // Mask 16 and any value not listed disable the control, which is how mode 0 in
                // UpdateEdgeBlendTaskPaneUI switches off all blend controls.
                case 16: // EBMask_Off
                default: // All Set to Off
                    enableStatus = false;
                    break;
            }

            // The write is unconditional, so every call overwrites any earlier enabled state,
            // including one set elsewhere.
            control.Enabled = enableStatus;
            return enableStatus;
        }


        /// <summary>
        /// Both keys are built by joining the decimal text of two integers: width then height for
        /// the array, and vertical then horizontal position for the cell. A combination that is not
        /// listed returns EBMASK_ALL unchanged, for example a 1 x 1 array or position "22" in a 2 x
        /// 2 array. Multi-digit values form longer strings that match nothing, such as "1" + "12"
        /// giving "112".
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            string ArraySetUp = arrayW.ToString() + arrayH.ToString();
            string ArrayBlendPosition = vertPos.ToString() + horzPos.ToString();
            int EdgeBlendMask = EBMASK_ALL;

            // Table pattern: in single-row arrays the first, inner and last cells get 0, 2 and 1.
            // In single-column arrays the top, inner and bottom cells get 3, 5 and 4. In grids the
            // corners get 6 (top-left), 7 (top-right), 8 (bottom-left) and 9 (bottom-right).
            // Top-row inner cells get 13, bottom-row inner cells 14, left-column inner cells 10,
            // right-column inner cells 12, and fully interior cells 11.
            switch (ArraySetUp)
            {
                /////////////////
                // 2 x 1 Array
                /////////////////
                case "21":
                    // For a 2 x 1 array only the horizontal position changes. Position "01" is the
                    // right-hand cell and gets mask 1, which enables the left width and the
                    // left-side region X coordinates.
                    switch (ArrayBlendPosition)
                    {
                        case "00":
                            EdgeBlendMask = 0;
                            break;
                        case "01":
                            EdgeBlendMask = 1;
                            break;
                    }
                    break;
                /////////////////
                // 3 x 1 Array
                /////////////////
                case "31":
                    switch (ArrayBlendPosition)
                    {
                        case "00":
                            EdgeBlendMask = 0;
                            break;
                        case "01":
                            EdgeBlendMask = 2;
                            break;
                        case "02":
                            EdgeBlendMask = 1;
                            break;
                    }
                    break;
                /////////////////
                // 4 x 1 Array
                /////////////////
                case "41":
                    switch (ArrayBlendPosition)
                    {
                        case "00":
                            EdgeBlendMask = 0;
                            break;
                        case "01":
                            EdgeBlendMask = 2;
                            break;
                        case "02":
                            EdgeBlendMask = 2;
                            break;
                        case "03":
                            EdgeBlendMask = 1;
                            break;
                    }
                    break;
                /////////////////
                // 1 x 2 Array
                /////////////////
                case "12":
                    // For a 1 x 2 array only the vertical position changes, so the keys are "00"
                    // and "10". A key such as "01" is not listed here and returns EBMASK_ALL.
                    switch (ArrayBlendPosition)
                    {
                        case "00":
                            EdgeBlendMask = 3;
                            break;
                        case "10":
                            EdgeBlendMask = 4;
                            break;
                    }
                    break;
                /////////////////
                // 1 x 3 Array
                /////////////////
                case "13":
                    switch (ArrayBlendPosition)
                    {
                        case "00":
                            EdgeBlendMask = 3;
                            break;
                        case "10":
                            EdgeBlendMask = 5;
                            break;
                        case "20":
                            EdgeBlendMask = 4;
                            break;
                    }
                    break;

                // A 1 x 4 column has no header comment, but it follows the same rule as 1 x 3:
                // both inner rows, "10" and "20", get mask 5.
                case "14":
                    switch (ArrayBlendPosition)
                    {
                        case "00":
                            EdgeBlendMask = 3;
                            break;
                        case "10":
                            EdgeBlendMask = 5;
                            break;
                        case "20":
                            EdgeBlendMask = 5;
                            break;
                        case "30":
                            EdgeBlendMask = 4;
                            break;
                    }
                    break;

                /////////////////
                // 2 x 2 Array
                /////////////////
                case "22":
                    switch (ArrayBlendPosition)
                    {
                        case "00":
                            EdgeBlendMask = 6;
                            break;
                        case "01":
                            EdgeBlendMask = 7;
                            break;
                        case "10":
                            EdgeBlendMask = 8;
                            break;
                        case "11":
                            EdgeBlendMask = 9;
                            break;
                    }
                    break;
                /////////////////
                // 2 x 3 Array
                /////////////////
                case "23":
                    switch (ArrayBlendPosition)
                    {
                        case "00":
                            EdgeBlendMask = 6;
                            break;
                        case "01":
                            EdgeBlendMask = 7;
                            break;
                        case "10":
                            EdgeBlendMask = 10;
                            break;
                        case "11":
                            EdgeBlendMask = 12;
                            break;
                        case "20":
                            EdgeBlendMask = 8;
                            break;
                        case "21":
                            EdgeBlendMask = 9;
                            break;
                    }
                    break;

                case "24":
                    switch (ArrayBlendPosition)
                    {
                        case "00":
                            EdgeBlendMask = 6;
                            break;
                        case "01":
                            EdgeBlendMask = 7;
                            break;
                        case "10":
                            EdgeBlendMask = 10;
                            break;
                        case "11":
                            EdgeBlendMask = 12;
                            break;
                        case "20":
                            EdgeBlendMask = 10;
                            break;
                        case "21":
                            EdgeBlendMask = 12;
                            break;
                        case "30":
                            EdgeBlendMask = 8;
                            break;
                        case "31":
                            EdgeBlendMask = 9;
                            break;
                    }
                    break;
                /////////////////
                // 3 x 2 Array
                /////////////////
                case "32":
                    switch (ArrayBlendPosition)
                    {
                        case "00":
                            EdgeBlendMask = 6;
                            break;
                        case "01":
                            EdgeBlendMask = 13;
                            break;
                        case "02":
                            EdgeBlendMask = 7;
                            break;
                        case "10":
                            EdgeBlendMask = 8;
                            break;
                        case "11":
                            EdgeBlendMask = 14;
                            break;
                        case "12":
                            EdgeBlendMask = 9;
                            break;
                    }
                    break;
                /////////////////
                // 3 x 3 Array
                /////////////////
                case "33":
                    switch (ArrayBlendPosition)
                    {
                        case "00":
                            EdgeBlendMask = 6;
                            break;
                        case "01":
                            EdgeBlendMask = 13;
                            break;
                        case "02":
                            EdgeBlendMask = 7;
                            break;
                        case "10":
                            EdgeBlendMask = 10;
                            break;
                        case "11":
                            EdgeBlendMask = 11;
                            break;
                        case "12":
                            EdgeBlendMask = 12;
                            break;
                        case "20":
                            EdgeBlendMask = 8;
                            break;
                        case "21":
                            EdgeBlendMask = 14;
                            break;
                        case "22":
                            EdgeBlendMask = 9;
                            break;
                    }
                    break;

                case "34":
                    switch (ArrayBlendPosition)
                    {
                        case "00":
                            EdgeBlendMask = 6;
                            break;
                        case "01":
                            EdgeBlendMask = 13;
                            break;
                        case "02":
                            EdgeBlendMask = 7;
                            break;
                        case "10":
                            EdgeBlendMask = 10;
                            break;
                        case "11":
                            EdgeBlendMask = 11;
                            break;
                        case "12":
                            EdgeBlendMask = 12;
                            break;
                        case "20":
                            EdgeBlendMask = 10;
                            break;
                        case "21":
                            EdgeBlendMask = 11;
                            break;
                        case "22":
                            EdgeBlendMask = 12;
                            break;
                        case "30":
                            EdgeBlendMask = 8;
                            break;
                        case "31":
                            EdgeBlendMask = 14;
                            break;
                        case "32":
                            EdgeBlendMask = 9;
                            break;
                    }
                    break;
                /////////////////
                // 4 x 4 Array
                /////////////////
                case "44":
                    // In a 4 x 4 grid the four middle cells ("11", "12", "21" and "22") all get
                    // mask 11. The two inner cells of each outer row or column share that row's or
                    // column's edge mask.
                    switch (ArrayBlendPosition)
                    {
                        case "00":
                            EdgeBlendMask = 6;
                            break;
                        case "01":
                            EdgeBlendMask = 13;
                            break;
                        case "02":
                            EdgeBlendMask = 13;
                            break;
                        case "03":
                            EdgeBlendMask = 7;
                            break;
                        case "10":
                            EdgeBlendMask = 10;
                            break;
                        case "11":
                            EdgeBlendMask = 11;
                            break;
                        case "12":
                            EdgeBlendMask = 11;
                            break;
                        case "13":
                            EdgeBlendMask = 12;
                            break;
                        case "20":
                            EdgeBlendMask = 10;
                            break;
                        case "21":
                            EdgeBlendMask = 11;
                            break;
                        case "22":
                            EdgeBlendMask = 11;
                            break;
                        case "23":
                            EdgeBlendMask = 12;
                            break;
                        case "30":
                            EdgeBlendMask = 8;
                            break;
                        case "31":
                            EdgeBlendMask = 14;
                            break;
                        case "32":
                            EdgeBlendMask = 14;
                            break;
                        case "33":
                            EdgeBlendMask = 9;
                            break;
                    }
                    break;
                /////////////////
                // 4 x 2 Array
                /////////////////
                case "42":
                    switch (ArrayBlendPosition)
                    {
                        case "00":
                            EdgeBlendMask = 6;
                            break;
                        case "01":
                            EdgeBlendMask = 13;
                            break;
                        case "02":
                            EdgeBlendMask = 13;
                            break;
                        case "03":
                            EdgeBlendMask = 7;
                            break;
                        case "10":
                            EdgeBlendMask = 8;
                            break;
                        case "11":
                            EdgeBlendMask = 14;
                            break;
                        case "12":
                            EdgeBlendMask = 14;
                            break;
                        case "13":
                            EdgeBlendMask = 9;
                            break;
                    }
                    break;

                case "43":
                    switch (ArrayBlendPosition)
                    {
                        case "00":
                            EdgeBlendMask = 6;
                            break;
                        case "01":
                            EdgeBlendMask = 13;
                            break;
                        case "02":
                            EdgeBlendMask = 13;
                            break;
                        case "03":
                            EdgeBlendMask = 7;
                            break;
                        case "10":
                            EdgeBlendMask = 10;
                            break;
                        case "11":
                            EdgeBlendMask = 11;
                            break;
                        case "12":
                            EdgeBlendMask = 11;
                            break;
                        case "13":
                            EdgeBlendMask = 12;
                            break;
                        case "20":
                            EdgeBlendMask = 8;
                            break;
                        case "21":
                            EdgeBlendMask = 14;
                            break;
                        case "22":
                            EdgeBlendMask = 14;
                            break;
                        case "23":
                            EdgeBlendMask = 9;
                            break;
                    }
                    break;
            }
            // The result is always one of 0 to 14 from the table, or EBMASK_ALL when nothing
            // matched. This method never returns the off mask 16.
            return EdgeBlendMask;
        }

        /// <summary>
        /// Control.Invoke runs the delegate synchronously on the thread that owns this control's
        /// handle, and the caller blocks until it finishes. The call is skipped silently unless a
        /// handle exists and the control is neither disposed nor being disposed, so callers get no
        /// sign that the delegate did not run.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Without a created handle, Invoke cannot find a thread to marshal the call to.
            // Calling it on a disposed control also throws, which is why both states are checked
            // first.
            if (this.IsHandleCreated == true && this.IsDisposed == false && this.Disposing == false)
                this.Invoke(callBack, args);
        }
    }
}
