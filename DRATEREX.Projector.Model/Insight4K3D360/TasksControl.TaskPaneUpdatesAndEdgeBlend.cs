/*
 * Enables and disables the parameter controls on the warp, size/position, system-config, geometry
 * and edge-blend task panes of TasksControl, so that only settings that apply to the current
 * selections can be edited. Each Update method reads current values from other parameter controls
 * or from _selectedProjector and changes only Enabled flags; UpdateSystemConfigTaskPaneUI also
 * caches scaler support in _scalerSupported. UpdateGeometryConfigTaskPaneUI reads that cache, so
 * the system-config update must run first or the scaler coordinates stay disabled. On the
 * edge-blend path, UpdateEdgeBlendTaskPaneUI turns the array size and tile position into a mask
 * with GetEdgeBlendMask, then calls EnableEdgeBlendControl once per control, which picks each
 * control's state from that mask and the control's Name. ThreadSafeCallback runs a delegate on the
 * thread that owns this control's handle.
 */
namespace DRATEREX.Projector.Model.Insight4K3D360
{
    using System;
    using System.Windows.Forms;
    using DRATEREX.Controls;
    using DRATEREX.Tools;

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Every branch below assigns all sixteen warp controls, so the result depends only on the
        /// current engine and not on what an earlier call left enabled. A control added to this
        /// pane needs a line in every branch, default included, or it keeps whatever state it had
        /// before.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // The parameter's Value is cast straight to the enum. A value that matches none of the
            // four named engines falls to default, which disables the whole pane.
            Warp.GeometryEngine engine = (Warp.GeometryEngine)paramWarpMode.Value;

            switch (engine)
            {
                // Rotation leaves headingRotation, paramRotation and paramPincushion editable and
                // locks the keystone, corner and warp-map controls.
                case Warp.GeometryEngine.Rotation:
                    paramWarpMap.Enabled = false;
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;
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
                // Keystone enables the keystone heading and both keystone values. It keeps
                // headingRotation and paramPincushion enabled but disables paramRotation itself,
                // so among those three only the rotation value differs from the Rotation case.
                case Warp.GeometryEngine.Keystone:
                    paramWarpMap.Enabled = false;
                    headingKeystone.Enabled = true;
                    paramHKeyStone.Enabled = true;
                    paramVKeystone.Enabled = true;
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
                // Corner4 enables only the cornerstone heading and the eight coordinates, one X
                // and one Y for each of UL, UR, LL and LR. Pincushion and rotation are locked
                // here, unlike in the two cases above.
                case Warp.GeometryEngine.Corner4:
                    paramWarpMap.Enabled = false;
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;
                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;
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
                // Warp leaves only paramWarpMap editable.
                case Warp.GeometryEngine.Warp:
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
                // Any engine value not named above disables all sixteen controls, including the
                // headings.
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
        /// One switch gates the whole size/position pane. Example: with paramSizePosEnable on and
        /// paramAspectLock on, every control here is enabled except paramVSize. With
        /// paramSizePosEnable off, all six are disabled whatever the lock says.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            bool enabled;

            enabled = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = enabled;
            paramHPos.Enabled = enabled;
            paramVPos.Enabled = enabled;
            paramHSize.Enabled = enabled;
            paramAspectLock.Enabled = enabled;
            // Vertical size needs the pane on and the aspect lock off. Because the && stops at a
            // false enabled, the lock value is only consulted when the pane is on.
            paramVSize.Enabled = enabled && (!paramAspectLock.Value);
        }


        /// <summary>
        /// The PIP entries are always disabled and the edge-blend entries always enabled here,
        /// regardless of the projector. Only the two scaler controls depend on the firmware
        /// reported by _selectedProjector. Because this method sets _scalerSupported, it must run
        /// before UpdateGeometryConfigTaskPaneUI for the scaler coordinates to be editable at all.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // Enable/disable controls.
            linkPIPMode.Enabled = false;
            taskPanePIP.Enabled = false;
            // The edge blend link and its three sub-panes are enabled unconditionally. Which
            // individual edge-blend parameters can actually be edited is decided later by
            // UpdateEdgeBlendTaskPaneUI.
            linkEdgeBlend.Enabled = true;
            taskPaneEB.Enabled = true;
            taskPaneEBBLU.Enabled = true;
            taskPaneEBBLUR.Enabled = true;
            taskPaneEBWidth.Enabled = true;

            // CommonHelper turns the projector's raw version and board id into a decimal and a
            // string before the comparisons below.
            decimal videoSW = CommonHelper.GetVideoSoftwareVersion(_selectedProjector.VideoSoftwareVersion);
            string videoBID = CommonHelper.GetVideoBoardId(_selectedProjector.VideoBoardId);
            // Support holds when the video software is at 30 or above, or when the board id sorts
            // at or after "D" under String.CompareTo, which is a culture-sensitive comparison.
            // Examples: 25 with board "E" gives true, 25 with board "C" gives false, 30 with board
            // "A" gives true. The same result is cached in _scalerSupported through the chained
            // assignment.
            paramScalerEnabled.Enabled = _scalerSupported = (videoSW >= 30) ||
                        !(videoBID.CompareTo("D") < 0);
            // The coordinates get the same support test but ignore the scaler switch's value.
            // UpdateGeometryConfigTaskPaneUI additionally requires paramScalerEnabled.Value to be
            // true before it enables them.
            paramScalerCoords.Enabled = (videoSW >= 30) ||
                        !(videoBID.CompareTo("D") < 0);
        }


        /// <summary>
        /// When SystemConfig is not EdgeBlend, the method returns before touching any control, so
        /// the edge-blend controls keep whatever Enabled state they last had. Otherwise the mode
        /// decides the mask, and the mask decides the per-edge controls.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Make sure we're still using Edge Blend.
            if (_selectedProjector.SystemConfig != SystemConfig.EdgeBlend)
                return;

            // Mode 0 counts as blending off in this method: it disables every geometry and region
            // control below and yields mask 16. Only mode 1 enables the S-curve level; any other
            // nonzero mode enables everything else but keeps the S-curve level disabled.
            bool ebEnabled = (paramEBMode.Value != 0);
            paramEBSCurveLevel.Enabled = (paramEBMode.Value == 1);
            paramEBSegmentation.Enabled = ebEnabled;
            // Array size and tile position stay editable whenever blending is on, because their
            // current Value properties feed GetEdgeBlendMask just below.
            paramEBArrayWidth.Enabled = ebEnabled;
            paramEBArrayHeight.Enabled = ebEnabled;
            paramEBVPosition.Enabled = ebEnabled;
            paramEBHPosition.Enabled = ebEnabled;
            linkEBBLURegion.Enabled = ebEnabled;
            linkEBBLURRegion.Enabled = ebEnabled;
            linkEBWidthRegion.Enabled = ebEnabled;

            // With blending off, the mask is 16, which disables the per-edge controls below as
            // well as the region links above.
            {
                // Determine the mask to be applied to Edge Blend controls.
                int edgeBlendMask = !ebEnabled ? 16 : GetEdgeBlendMask(paramEBArrayWidth.Value,
                    paramEBArrayHeight.Value, paramEBVPosition.Value,
                    paramEBHPosition.Value);

                // Turn on and off appropriate controls within the Edge Blend
                // task pane.
                EnableEdgeBlendControl(this.paramEBWidthL, edgeBlendMask);
                // Each call receives the same mask and decides its control's state independently
                // from the control's Name, so the order of these calls does not change the result.
                EnableEdgeBlendControl(this.paramEBWidthT, edgeBlendMask);
                EnableEdgeBlendControl(this.paramEBWidthR, edgeBlendMask);
                EnableEdgeBlendControl(this.paramEBWidthB, edgeBlendMask);
                // The BLU controls follow their edge letters: T, B, ML and MR go with a single
                // edge, while the two-letter corners TL, TR, BL and BR are enabled only when the
                // mask enables both of their edges.
                EnableEdgeBlendControl(this.paramEBBLUT, edgeBlendMask);
                EnableEdgeBlendControl(this.paramEBBLUTL, edgeBlendMask);
                EnableEdgeBlendControl(this.paramEBBLUTR, edgeBlendMask);
                EnableEdgeBlendControl(this.paramEBBLUB, edgeBlendMask);
                EnableEdgeBlendControl(this.paramEBBLUBL, edgeBlendMask);
                EnableEdgeBlendControl(this.paramEBBLUBR, edgeBlendMask);
                EnableEdgeBlendControl(this.paramEBBLUML, edgeBlendMask);
                EnableEdgeBlendControl(this.paramEBBLUMR, edgeBlendMask);
                EnableEdgeBlendControl(this.paramEBBLUUnBlended, edgeBlendMask);
                // The X coordinates of the region corners switch with the left and right edges,
                // and the Y coordinates with top and bottom. For example, RTRX2 and RBRX4 go with
                // R, and RBLY3 and RBRY4 go with B.
                EnableEdgeBlendControl(this.paramEBBLURTLX1, edgeBlendMask);
                EnableEdgeBlendControl(this.paramEBBLURTLY1, edgeBlendMask);
                EnableEdgeBlendControl(this.paramEBBLURTRX2, edgeBlendMask);
                EnableEdgeBlendControl(this.paramEBBLURTRY2, edgeBlendMask);
                EnableEdgeBlendControl(this.paramEBBLURBLX3, edgeBlendMask);
                EnableEdgeBlendControl(this.paramEBBLURBLY3, edgeBlendMask);
                EnableEdgeBlendControl(this.paramEBBLURBRX4, edgeBlendMask);
                EnableEdgeBlendControl(this.paramEBBLURBRY4, edgeBlendMask);
            }
        }


        /// <summary>
        /// Scaler coordinates follow the scaler switch, where the firmware condition used in
        /// UpdateSystemConfigTaskPaneUI allows the scaler.
        /// </summary>
        internal void UpdateGeometryConfigTaskPaneUI()
        {
            // Example: with _scalerSupported true and the switch off, the coordinates are
            // disabled. If UpdateSystemConfigTaskPaneUI has not run yet, _scalerSupported is still
            // false and the coordinates stay disabled whatever the switch says.
            this.paramScalerCoords.Enabled = _scalerSupported && this.paramScalerEnabled.Value;
        }

        /// <summary>
        /// Written only by UpdateSystemConfigTaskPaneUI and read only by
        /// UpdateGeometryConfigTaskPaneUI. It is false until the first system-config update.
        /// </summary>
        private bool _scalerSupported = false;


        /// <summary>
        /// Applies a mask by checking the control's Name against the list of names under that
        /// mask's case, then writes the state to control.Enabled and returns it. Masks 0 to 14 each
        /// list a fixed set of names, 15 enables any control, and 16 disables any control. A mask
        /// outside 0 to 16, or a Name not in the list for its case, ends up disabled, so renaming a
        /// control silently locks it.
        /// </summary>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // State stays false unless a case below matches, which makes disabled the outcome for
            // every unmatched mask or name.
            bool state = false;

            switch (edgeBlendMask)
            {
                // Mask 0 is the R set: paramEBWidthR, paramEBBLUMR, the X coordinates of the two
                // right region corners, and paramEBBLUUnBlended. Every mask from 0 to 14 includes
                // the UnBlended control.
                case 0:
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            state = true;
                            break;
                    }
                    break;

                // Mask 1 mirrors mask 0 on the L side: paramEBWidthL, paramEBBLUML, and the X
                // coordinates of the two left region corners.
                case 1:
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                            state = true;
                            break;
                    }
                    break;

                // Mask 2 is the union of the L and R sets from masks 1 and 0.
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
                            state = true;
                            break;
                    }
                    break;

                // Mask 3 is the B set: paramEBWidthB, paramEBBLUB, and the Y coordinates of the
                // two bottom region corners.
                case 3:
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            state = true;
                            break;
                    }
                    break;

                // Mask 4 is the T set: paramEBWidthT, paramEBBLUT, and the Y coordinates of the
                // two top region corners.
                case 4:
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                            state = true;
                            break;
                    }
                    break;

                // Mask 5 is the union of the T and B sets from masks 4 and 3.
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
                            state = true;
                            break;
                    }
                    break;

                // Mask 6 is the R set plus the B set plus the corner control paramEBBLUBR, which
                // joins them: ten names in all.
                case 6:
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
                            state = true;
                            break;
                    }
                    break;

                // Mask 7 is the L set plus the B set plus paramEBBLUBL.
                case 7:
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
                            state = true;
                            break;
                    }
                    break;

                // Mask 8 is the T set plus the R set plus paramEBBLUTR.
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
                            state = true;
                            break;
                    }
                    break;

                // Mask 9 is the T set plus the L set plus paramEBBLUTL.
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
                            state = true;
                            break;
                    }
                    break;

                // Mask 10 is the T, B and R sets plus the corner controls paramEBBLUTR and
                // paramEBBLUBR: fifteen names, with only the L-side controls left out.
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
                            state = true;
                            break;
                    }
                    break;

                // Mask 11 lists all 21 names passed in by UpdateEdgeBlendTaskPaneUI, so for those
                // controls it acts like mask 15. It differs from 15 only for a control whose Name
                // is not in this list.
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
                            state = true;
                            break;
                    }
                    break;

                // Mask 12 is the T, B and L sets plus paramEBBLUTL and paramEBBLUBL, leaving out
                // only the R-side controls.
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
                            state = true;
                            break;
                    }
                    break;

                // Mask 13 is the B, L and R sets plus paramEBBLUBL and paramEBBLUBR, leaving out
                // only the T-side controls.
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
                            state = true;
                            break;
                    }
                    break;

                // Mask 14 is the T, L and R sets plus paramEBBLUTL and paramEBBLUTR, leaving out
                // only the B-side controls.
                case 14:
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
                            state = true;
                            break;
                    }
                    break;

                // Mask 15 enables any control without looking at its Name.
                case 15:
                    state = true;
                    break;

                // Mask 16 is what UpdateEdgeBlendTaskPaneUI passes when the mode is 0, so every
                // per-edge control is switched off.
                case 16:
                    state = false;
                    break;
            }

            // Enabled is written on every call, including for unmatched names, so a call can turn
            // a previously enabled control off as well as on.
            control.Enabled = state;
            return state;
        }


        /// <summary>
        /// Calculates the edge blend mask.
        /// </summary>
        /// <param name="arrayW">The array width drop-down value.</param>
        /// <param name="arrayH">The array height drop-down value.</param>
        /// <param name="vertPos">The vertical position slider value.</param>
        /// <param name="horzPos">The horizontal position slider value.</param>
        /// <returns>The calculated mask [0..15]</returns>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos,
            int horzPos)
        {
            // The width and height are concatenated into a lookup key; for example, arrayW 3 and
            // arrayH 2 give "32". Values of 10 or more produce longer keys that match no case,
            // leaving the fallback mask.
            string array = ((arrayW).ToString() + (arrayH).ToString());
            // The position key puts vertPos first and horzPos second, so "01" means vertical 0 and
            // horizontal 1. This is the opposite order from the array key, which puts width first.
            string position = ((vertPos).ToString() + (horzPos).ToString());
            // IMPORTANT: The mask is zero-based.
            int mask = EBMASK_ALL;

            // An array key not listed below, "11" included, or a position not listed under its
            // array, leaves mask at EBMASK_ALL.
            switch (array)
            {
                // In single-row arrays (height 1), only horzPos varies. The first tile gets 0 (R
                // set), the last gets 1 (L set), and any tile between gets 2 (both sides).
                case "21":
                    switch (position)
                    {
                        case "00":
                            mask = 0;
                            break;
                        case "01":
                            mask = 1;
                            break;
                    }
                    break;

                // Example: a 3x1 array with horzPos 1 gives key "31" and position "01". That maps
                // to 2, so EnableEdgeBlendControl enables both the L and R sets for the middle
                // tile.
                case "31":
                    switch (position)
                    {
                        case "00":
                            mask = 0;
                            break;
                        case "01":
                            mask = 2;
                            break;
                        case "02":
                            mask = 1;
                            break;
                    }
                    break;

                // In a 4x1 array, both inner tiles, "01" and "02", map to 2, just like the single
                // middle tile of a 3x1 array.
                case "41":
                    switch (position)
                    {
                        case "00":
                            mask = 0;
                            break;
                        case "01":
                            mask = 2;
                            break;
                        case "02":
                            mask = 2;
                            break;
                        case "03":
                            mask = 1;
                            break;
                    }
                    break;

                // In single-column arrays (width 1), only vertPos varies and horzPos must be 0.
                // The first tile gets 3 (B set), the last gets 4 (T set), and any tile between
                // gets 5 (both).
                case "12":
                    switch (position)
                    {
                        case "00":
                            mask = 3;
                            break;
                        case "10":
                            mask = 4;
                            break;
                    }
                    break;

                // Example: a 1x3 array with vertPos 1 gives position "10", which maps to 5 and
                // enables both the T and B sets.
                case "13":
                    switch (position)
                    {
                        case "00":
                            mask = 3;
                            break;
                        case "10":
                            mask = 5;
                            break;
                        case "20":
                            mask = 4;
                            break;
                    }
                    break;

                case "14":
                    switch (position)
                    {
                        case "00":
                            mask = 3;
                            break;
                        case "10":
                            mask = 5;
                            break;
                        case "20":
                            mask = 5;
                            break;
                        case "30":
                            mask = 4;
                            break;
                    }
                    break;

                // In two-dimensional arrays, the four corner tiles get 6, 7, 8 and 9: vertical 0
                // with horizontal 0 gets 6, vertical 0 with the last column gets 7, the last row
                // with horizontal 0 gets 8, and the last row with the last column gets 9. Each of
                // these enables two edge sets plus the corner control between them.
                case "22":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 7;
                            break;
                        case "10":
                            mask = 8;
                            break;
                        case "11":
                            mask = 9;
                            break;
                    }
                    break;

                // A 2x3 array has one middle row. At horizontal 0 it takes 10 (T, B and R sets);
                // at horizontal 1 it takes 12 (T, B and L sets).
                case "23":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 7;
                            break;
                        case "10":
                            mask = 10;
                            break;
                        case "11":
                            mask = 12;
                            break;
                        case "20":
                            mask = 8;
                            break;
                        case "21":
                            mask = 9;
                            break;
                    }
                    break;

                case "24":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 7;
                            break;
                        case "10":
                            mask = 10;
                            break;
                        case "11":
                            mask = 12;
                            break;
                        case "20":
                            mask = 10;
                            break;
                        case "21":
                            mask = 12;
                            break;
                        case "30":
                            mask = 8;
                            break;
                        case "31":
                            mask = 9;
                            break;
                    }
                    break;

                // A 3x2 array has two rows with a middle column. At vertical 0 that middle column
                // takes 13 (B, L and R); at vertical 1 it takes 14 (T, L and R).
                case "32":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 13;
                            break;
                        case "02":
                            mask = 7;
                            break;
                        case "10":
                            mask = 8;
                            break;
                        case "11":
                            mask = 14;
                            break;
                        case "12":
                            mask = 9;
                            break;
                    }
                    break;

                // A 3x3 array is the smallest layout with an interior tile. Position "11" maps to
                // 11, which enables every edge-blend control that UpdateEdgeBlendTaskPaneUI passes
                // in.
                case "33":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 13;
                            break;
                        case "02":
                            mask = 7;
                            break;
                        case "10":
                            mask = 10;
                            break;
                        case "11":
                            mask = 11;
                            break;
                        case "12":
                            mask = 12;
                            break;
                        case "20":
                            mask = 8;
                            break;
                        case "21":
                            mask = 14;
                            break;
                        case "22":
                            mask = 9;
                            break;
                    }
                    break;

                case "34":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 13;
                            break;
                        case "02":
                            mask = 7;
                            break;
                        case "10":
                            mask = 10;
                            break;
                        case "11":
                            mask = 11;
                            break;
                        case "12":
                            mask = 12;
                            break;
                        case "20":
                            mask = 10;
                            break;
                        case "21":
                            mask = 11;
                            break;
                        case "22":
                            mask = 12;
                            break;
                        case "30":
                            mask = 8;
                            break;
                        case "31":
                            mask = 14;
                            break;
                        case "32":
                            mask = 9;
                            break;
                    }
                    break;

                // In a 4x4 array, the four interior positions "11", "12", "21" and "22" all map to
                // 11. Non-corner tiles along the outside map to 13, 14, 10 or 12, according to the
                // side they sit on.
                case "44":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 13;
                            break;
                        case "02":
                            mask = 13;
                            break;
                        case "03":
                            mask = 7;
                            break;
                        case "10":
                            mask = 10;
                            break;
                        case "11":
                            mask = 11;
                            break;
                        case "12":
                            mask = 11;
                            break;
                        case "13":
                            mask = 12;
                            break;
                        case "20":
                            mask = 10;
                            break;
                        case "21":
                            mask = 11;
                            break;
                        case "22":
                            mask = 11;
                            break;
                        case "23":
                            mask = 12;
                            break;
                        case "30":
                            mask = 8;
                            break;
                        case "31":
                            mask = 14;
                            break;
                        case "32":
                            mask = 14;
                            break;
                        case "33":
                            mask = 9;
                            break;
                    }
                    break;

                // A 4x2 array follows the 3x2 pattern with two middle columns: "01" and "02" give
                // 13, and "11" and "12" give 14.
                case "42":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 13;
                            break;
                        case "02":
                            mask = 13;
                            break;
                        case "03":
                            mask = 7;
                            break;
                        case "10":
                            mask = 8;
                            break;
                        case "11":
                            mask = 14;
                            break;
                        case "12":
                            mask = 14;
                            break;
                        case "13":
                            mask = 9;
                            break;
                    }
                    break;

                // A 4x3 array combines both patterns. The inner columns of the first row give 13
                // and those of the last row give 14, while the middle row gives 10, 11, 11 and 12
                // from left to right.
                case "43":
                    switch (position)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 13;
                            break;
                        case "02":
                            mask = 13;
                            break;
                        case "03":
                            mask = 7;
                            break;
                        case "10":
                            mask = 10;
                            break;
                        case "11":
                            mask = 11;
                            break;
                        case "12":
                            mask = 11;
                            break;
                        case "13":
                            mask = 12;
                            break;
                        case "20":
                            mask = 8;
                            break;
                        case "21":
                            mask = 14;
                            break;
                        case "22":
                            mask = 14;
                            break;
                        case "23":
                            mask = 9;
                            break;
                    }
                    break;
            }
            return mask;
        }

        /// <summary>
        /// Executes a call to the supplied delegate within the namespace of
        /// the thread which created the control (if applicable).
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // When the handle does not exist yet, or the control is disposing or disposed, the
            // delegate is skipped without any signal to the caller. Otherwise Control.Invoke runs
            // it synchronously on the thread that owns the handle and blocks the caller until it
            // returns; an exception thrown inside the delegate propagates back to this caller.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                Invoke(callBack, args);
        }
    }
}
