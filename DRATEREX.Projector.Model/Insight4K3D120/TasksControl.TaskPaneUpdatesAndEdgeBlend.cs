/*
 * Keeps the enabled state of the tasks control's parameter editors in step with the values chosen
 * in other editors, with one Update...TaskPaneUI method per task pane. Each method only takes
 * effect when called, so it must run again after any value it reads changes.
 * UpdateSystemConfigTaskPaneUI caches scaler support in _scalerSupported, and
 * UpdateGeometryConfigTaskPaneUI reads it, so the system-config update must run first. For edge
 * blend, GetEdgeBlendMask turns the array size and this projector's position into a mask code.
 * EnableEdgeBlendControl then enables each width, brightness and region editor by matching that
 * code against the control's Name. ThreadSafeCallback marshals a delegate onto the UI thread.
 */
using DRATEREX.Projector.Warp;
namespace DRATEREX.Projector.Model.Insight4K3D120
{
    using DRATEREX.Controls;
    using DRATEREX.Tools;
    using DRATEREX.Tools.Warp;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The tasks control.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region UI Logic

        /// <summary>
        /// Updates the task pane  according to the warp type.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // paramWarpMode.Value is cast straight to GeometryEngine. A value that names none of
            // the four handled members falls to the default case, which leaves every geometry
            // control disabled.
            GeometryEngine geometryEngine = (GeometryEngine)paramWarpMode.Value;

            // Every case assigns the same sixteen controls, so the outcome never depends on what
            // an earlier call left enabled. A new geometry control must be set in each case, or it
            // keeps whatever state the previous mode gave it.
            switch (geometryEngine)
            {
                // Rotation: the rotation heading and the rotation and pincushion editors are the
                // only controls enabled.
                case GeometryEngine.Rotation:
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

                // Keystone: the keystone heading and both keystone editors are enabled. The
                // rotation heading also stays enabled together with pincushion, while the rotation
                // editor itself is disabled, so pincushion is editable in both Rotation and
                // Keystone modes.
                case GeometryEngine.Keystone:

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

                // Corner4: only the cornerstone heading and the eight param4Corner editors are
                // enabled.
                case GeometryEngine.Corner4:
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

                // Warp: paramWarpMap is the only control enabled, and every keystone, rotation and
                // corner editor is switched off.
                case GeometryEngine.Warp:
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

                // Any other engine value disables all sixteen controls, including the warp map.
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
        /// Updates the task pane controls according to the size and position scope
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            // One switch gates the whole size and position group, scope included. When it is off,
            // every editor below is disabled regardless of the aspect lock.
            bool isEnabled = paramSizePosEnable.Value ? true : false;

            paramSizePosScope.Enabled = isEnabled;
            paramHPos.Enabled = isEnabled;
            paramVPos.Enabled = isEnabled;

            paramHSize.Enabled = isEnabled;
            paramAspectLock.Enabled = isEnabled;
            // Vertical size is editable only when the group is on and the aspect lock is off, so
            // with the lock set only the horizontal size can be changed. The lock value is read
            // here, so toggling it leaves this control unchanged until this method runs again.
            paramVSize.Enabled = (isEnabled && !paramAspectLock.Value);
        }

        /// <summary>
        /// Updates the task pane according to the system config.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            //For 4k-4030T, Edge blend is centre and PIP is deleted
            bool bPIP = false;
            // bPIP is a fixed false, so each call disables the PIP link and pane and enables every
            // edge-blend link and pane below, whatever the projector reports.
            linkPIPMode.Enabled = bPIP;
            taskPanePIP.Enabled = bPIP;

            //Edge Blend
            linkEdgeBlend.Enabled = !bPIP;
            // These panes are enabled as a whole here. Which editors inside them may be changed is
            // decided separately by UpdateEdgeBlendTaskPaneUI from the blend mode and array
            // position.
            taskPaneEB.Enabled = !bPIP;
            taskPaneEBBLU.Enabled = !bPIP;
            taskPaneEBBLUR.Enabled = !bPIP;
            taskPaneEBWidth.Enabled = !bPIP;

            //Warp - Geometry
            //Scaler function support software version
            decimal videoSoftwareVersion = CommonHelper.GetVideoSoftwareVersion(_selectedProjector.VideoSoftwareVersion);
            // Both values are read from the selected projector through CommonHelper, so
            // _selectedProjector must be set before this method is called.
            string videoBoardID = CommonHelper.GetVideoBoardId(_selectedProjector.VideoBoardId);

            // Scaler support needs either a video software version of at least 30 or a board ID
            // that sorts at or after "D" under string.CompareTo, which is culture-sensitive. For
            // example, version 29 with board "C" gives false, while version 29 with board "E", or
            // version 30 with board "A", gives true. The result is applied and also cached in
            // _scalerSupported.
            paramScalerEnabled.Enabled = _scalerSupported = ((videoSoftwareVersion >= 30M) || (videoBoardID.CompareTo("D") >= 0));
            // The coordinates get the same support test but ignore paramScalerEnabled.Value here.
            // UpdateGeometryConfigTaskPaneUI then narrows this to also require the scaler switch
            // to be on, so calling it afterwards is what makes the coordinates follow that switch.
            paramScalerCoords.Enabled = ((videoSoftwareVersion >= 30M) || (videoBoardID.CompareTo("D") >= 0));
        }

        // name is confusing, there are parameters related to Blending Region too...

        /// <summary>
        /// Updates the edge blend task pane UI.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // if system configuration  is not edge blend, don't continue. would appear as if parameters were incorrectly enabled/disabled
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Reached only for the edge-blend system config; in any other config nothing is
                // touched and the controls keep their last state. Mode 0 is off, and any nonzero
                // value turns on the array settings and region links.
                bool isEnabled = (paramEBMode.Value != 0) ? true : false; // if "Mode" = OFF, everything is disabled
                // The S-curve level is tied to mode 1 alone and does not use isEnabled, so every
                // other mode disables it, nonzero ones included.
                paramEBSCurveLevel.Enabled = (paramEBMode.Value == 1) ? true : false; // if "Mode" = Brightness, enable paramEBSCurveLevel
                // The segmentation, array size and position editors feed GetEdgeBlendMask below,
                // so they stay editable whenever blending is on, whatever the mask turns out to
                // be.
                paramEBSegmentation.Enabled = isEnabled;
                paramEBArrayWidth.Enabled = isEnabled;
                paramEBArrayHeight.Enabled = isEnabled;
                paramEBVPosition.Enabled = isEnabled;
                paramEBHPosition.Enabled = isEnabled;
                linkEBBLURegion.Enabled = isEnabled;
                linkEBBLURRegion.Enabled = isEnabled;
                linkEBWidthRegion.Enabled = isEnabled;

                int edgeBlendMask = 16;

                // When the mode is 0, the mask stays 16, so the per-edge width, brightness and
                // region controls below are disabled along with the links and the array settings
                // above.
                {
                    // quadrant (this is a really ugly function, but it works...)
                    if (isEnabled)
                        edgeBlendMask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);

                    //Edge Blend Width - Some controls might need to be disabled (that are not grayed-out by default)
                    EnableEdgeBlendControl(paramEBWidthL, edgeBlendMask);
                    // Each editor is decided on its own from the same mask, and the bool that
                    // EnableEdgeBlendControl returns is not used here. The control's Name, not the
                    // field it is stored in, selects its rule, so the argument order does not
                    // matter.
                    EnableEdgeBlendControl(paramEBWidthT, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBWidthR, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBWidthB, edgeBlendMask);

                    //Edge Blend Brightness - Some controls might need to be disabled (that are not grayed-out by default)
                    EnableEdgeBlendControl(paramEBBLUT, edgeBlendMask);
                    // In every mask case, a corner brightness control such as paramEBBLUTR is
                    // enabled only when both edges meeting there blend, while paramEBBLUT,
                    // paramEBBLUB, paramEBBLUML and paramEBBLUMR each follow a single edge width.
                    EnableEdgeBlendControl(paramEBBLUTL, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUTR, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUB, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUBL, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUBR, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUML, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUMR, edgeBlendMask);
                    // paramEBBLUUnBlended appears in the lists for masks 0 to 9 and for every
                    // named EBMASK branch, so it is disabled only for 16 or a mask with no branch.
                    EnableEdgeBlendControl(paramEBBLUUnBlended, edgeBlendMask);

                    //Edge Blend Region
                    EnableEdgeBlendControl(paramEBBLURTLX1, edgeBlendMask);
                    // Region values follow the width editors in every mask. RTLX1 and RBLX3 are
                    // enabled with paramEBWidthL, RTRX2 and RBRX4 with paramEBWidthR, RTLY1 and
                    // RTRY2 with paramEBWidthT, and RBLY3 and RBRY4 with paramEBWidthB. For
                    // example, mask 0 enables only paramEBBLURTRX2 and paramEBBLURBRX4 among them.
                    EnableEdgeBlendControl(paramEBBLURTLY1, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURTRX2, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURTRY2, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURBLX3, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURBLY3, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURBRX4, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURBRY4, edgeBlendMask);
                }
            }
        }

        /// <summary>
        /// Updates the Geometry Configuration task pane UI.
        /// </summary>
        internal void UpdateGeometryConfigTaskPaneUI()
        {
            // This mirrors the scaler enable switch, but only where UpdateSystemConfigTaskPaneUI
            // found the scaler supported for this firmware and board.
            paramScalerCoords.Enabled = (_scalerSupported && paramScalerEnabled.Value == true);
        }

        /// <summary>
        /// Set only by UpdateSystemConfigTaskPaneUI. Until that method runs, this stays false and
        /// UpdateGeometryConfigTaskPaneUI keeps the scaler coordinates disabled.
        /// </summary>
        private bool _scalerSupported = false;

        /// <summary>
        /// Decides whether one edge-blend editor may be changed for a given mask code, applies that
        /// to control.Enabled and returns it. The codes come from GetEdgeBlendMask, and each stands
        /// for a set of blending edges. Its case list names the width, brightness and region
        /// controls that belong to those edges.
        /// </summary>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Starts false, so a mask with no branch, or a control whose Name is absent from the
            // matching branch's list, ends up disabled.
            bool isEnabled = false;

            // Mask 0: only the right edge blends; GetEdgeBlendMask returns it for horizontal
            // position 0 of a one-row array. Only the right-side width, brightness and region X
            // values are enabled, plus paramEBBLUUnBlended.
            if (edgeBlendMask == 0)
            {
                // Matching is on the control.Name string. A control renamed without updating these
                // labels is disabled for every mask except EBMASK_ALL.
                switch (control.Name)
                {
                    case "paramEBWidthR": // allowed
                    case "paramEBBLUMR": // allowed
                    case "paramEBBLUUnBlended": // allowed
                    case "paramEBBLURTRX2": // allowed
                    case "paramEBBLURBRX4": // allowed
                        isEnabled = true;
                        break;
                }
            }
            else if (edgeBlendMask == 1)
            {
                // Mask 1 mirrors mask 0 with only the left edge blending; it is returned for the
                // last horizontal position of a one-row array.
                switch (control.Name)
                {
                    case "paramEBWidthL": // allowed
                    case "paramEBBLUML": // allowed
                    case "paramEBBLUUnBlended": // allowed
                    case "paramEBBLURTLX1": // allowed
                    case "paramEBBLURBLX3": // allowed
                        isEnabled = true;
                        break;
                }
            }
            else if (edgeBlendMask == 2)
            {
                // Mask 2: the left and right edges both blend, for the inner positions of a
                // one-row array of three or four.
                switch (control.Name)
                {
                    // Horizontal
                    case "paramEBWidthL": // allowed
                    case "paramEBWidthR": // allowed
                    case "paramEBBLUML": // allowed
                    case "paramEBBLUMR": // allowed
                    case "paramEBBLUUnBlended": // allowed
                    case "paramEBBLURTLX1": // allowed
                    case "paramEBBLURTRX2": // allowed
                    case "paramEBBLURBLX3": // allowed
                    case "paramEBBLURBRX4": // allowed
                        isEnabled = true;
                        break;
                }
            }
            else if (edgeBlendMask == 3)
            {
                // Mask 3: only the bottom edge blends, for vertical position 0 of a one-column
                // array.
                switch (control.Name)
                {
                    case "paramEBWidthB": // allowed
                    case "paramEBBLUB": // allowed
                    case "paramEBBLUUnBlended": // allowed
                    case "paramEBBLURBLY3": // allowed
                    case "paramEBBLURBRY4": // allowed
                        isEnabled = true;
                        break;
                }
            }
            else if (edgeBlendMask == 4)
            {
                // Mask 4: only the top edge blends, for the last vertical position of a one-column
                // array.
                switch (control.Name)
                {
                    // Vertical
                    case "paramEBWidthT": // allowed
                    case "paramEBBLUT": // allowed
                    case "paramEBBLUUnBlended": // allowed
                    case "paramEBBLURTLY1": // allowed
                    case "paramEBBLURTRY2": // allowed
                        isEnabled = true;
                        break;
                }
            }
            else if (edgeBlendMask == 5)
            {
                // Mask 5: top and bottom both blend, for the inner positions of a one-column array
                // of three or four. All four region Y values are enabled and no X values.
                switch (control.Name)
                {
                    // Vertical
                    case "paramEBWidthT": // allowed
                    case "paramEBWidthB": // allowed
                    case "paramEBBLUT": // allowed
                    case "paramEBBLUB": // allowed
                    case "paramEBBLUUnBlended": // allowed
                    case "paramEBBLURTLY1": // allowed
                    case "paramEBBLURTRY2": // allowed
                    case "paramEBBLURBLY3": // allowed
                    case "paramEBBLURBRY4": // allowed
                        isEnabled = true;
                        break;
                }
            }
            else if (edgeBlendMask == 6)
            {
                // Masks 6 to 9 are the two-edge corner positions of a grid. Mask 6 is right plus
                // bottom, returned for position 00, and it also enables paramEBBLUBR where those
                // two edges meet.
                switch (control.Name)
                {
                    // colored corners and edges
                    case "paramEBWidthR": // allowed
                    case "paramEBWidthB": // allowed
                    case "paramEBBLUBR": // allowed
                    case "paramEBBLUB": // allowed
                    case "paramEBBLUMR": // allowed
                    case "paramEBBLUUnBlended": // allowed
                    case "paramEBBLURTRX2": // allowed
                    case "paramEBBLURBLY3": // allowed
                    case "paramEBBLURBRX4": // allowed
                    case "paramEBBLURBRY4": // allowed
                        isEnabled = true;
                        break;
                }
            }
            else if (edgeBlendMask == 7)
            {
                // Mask 7: bottom plus left, for vertical position 0 at the last horizontal
                // position.
                switch (control.Name)
                {
                    // colored corners and edges
                    case "paramEBWidthB": // allowed
                    case "paramEBWidthL": // allowed
                    case "paramEBBLUUnBlended": // allowed
                    case "paramEBBLUML": // allowed
                    case "paramEBBLUBL": // allowed
                    case "paramEBBLUB": // allowed
                    case "paramEBBLURTLX1": // allowed
                    case "paramEBBLURBLX3": // allowed
                    case "paramEBBLURBLY3": // allowed
                    case "paramEBBLURBRY4": // allowed
                        isEnabled = true;
                        break;
                }
            }
            else if (edgeBlendMask == 8)
            {
                // Mask 8: top plus right, for the last vertical position at horizontal position 0.
                switch (control.Name)
                {
                    // colored corners and edges
                    case "paramEBWidthT": // allowed
                    case "paramEBWidthR": // allowed
                    case "paramEBBLUUnBlended": // allowed
                    case "paramEBBLUT": // allowed
                    case "paramEBBLUTR": // allowed
                    case "paramEBBLUMR": // allowed
                    case "paramEBBLURTLY1": // allowed
                    case "paramEBBLURTRX2": // allowed
                    case "paramEBBLURTRY2": // allowed
                    case "paramEBBLURBRX4": // allowed
                        isEnabled = true;
                        break;
                }
            }
            else if (edgeBlendMask == 9)
            {
                // Mask 9: top plus left, for the last position on both axes.
                switch (control.Name)
                {
                    // colored corners and edges
                    case "paramEBWidthT": // allowed
                    case "paramEBWidthL": // allowed
                    case "paramEBBLUUnBlended": // allowed
                    case "paramEBBLUTL": // allowed
                    case "paramEBBLUT": // allowed
                    case "paramEBBLUML": // allowed
                    case "paramEBBLURTLX1": // allowed
                    case "paramEBBLURTLY1": // allowed
                    case "paramEBBLURTRY2": // allowed
                    case "paramEBBLURBLX3": // allowed
                        isEnabled = true;
                        break;
                }
            }
            else if (edgeBlendMask == EBMASK_K)
            {
                // EBMASK_K: top, bottom and right blend, for horizontal position 0 of an inner
                // row. The left width, paramEBBLUML and the RTLX1 and RBLX3 region values stay
                // disabled.
                switch (control.Name)
                {
                    // colored corners and edges
                    case "paramEBWidthT": // allowed
                    case "paramEBWidthB": // allowed
                    case "paramEBWidthR": // allowed
                    case "paramEBBLUUnBlended": // allowed
                    case "paramEBBLUT": // allowed
                    case "paramEBBLUTR": // allowed
                    case "paramEBBLUMR": // allowed
                    case "paramEBBLUB": // allowed
                    case "paramEBBLUBR": // allowed
                    case "paramEBBLURTLY1": // allowed
                    case "paramEBBLURTRX2": // allowed
                    case "paramEBBLURTRY2": // allowed
                    case "paramEBBLURBLY3": // allowed
                    case "paramEBBLURBRX4": // allowed
                    case "paramEBBLURBRY4": // allowed
                        isEnabled = true;
                        break;
                }
            }
            else if (edgeBlendMask == EBMASK_L)
            {
                // EBMASK_L: all four edges blend, for an interior position of a 3x3, 3x4, 4x3 or
                // 4x4 array. Every one of the 21 controls passed by UpdateEdgeBlendTaskPaneUI is
                // listed, so for those controls it acts like EBMASK_ALL.
                switch (control.Name)
                {
                    // pointer to center
                    case "paramEBWidthT": // allowed
                    case "paramEBWidthB": // allowed
                    case "paramEBWidthL": // allowed
                    case "paramEBWidthR": // allowed
                    case "paramEBBLUT": // allowed
                    case "paramEBBLUTL": // allowed
                    case "paramEBBLUTR": // allowed
                    case "paramEBBLUB": // allowed
                    case "paramEBBLUBL": // allowed
                    case "paramEBBLUBR": // allowed
                    case "paramEBBLUML": // allowed
                    case "paramEBBLUMR": // allowed
                    case "paramEBBLUUnBlended": // allowed
                    case "paramEBBLURTLX1": // allowed
                    case "paramEBBLURTLY1": // allowed
                    case "paramEBBLURTRX2": // allowed
                    case "paramEBBLURTRY2": // allowed
                    case "paramEBBLURBLX3": // allowed
                    case "paramEBBLURBLY3": // allowed
                    case "paramEBBLURBRX4": // allowed
                    case "paramEBBLURBRY4": // allowed
                        isEnabled = true;
                        break;
                }
            }
            else if (edgeBlendMask == EBMASK_M)
            {
                // EBMASK_M mirrors EBMASK_K, with top, bottom and left blending, for the last
                // horizontal position of an inner row.
                switch (control.Name)
                {
                    // pointer in the center
                    case "paramEBWidthT": // allowed
                    case "paramEBWidthB": // allowed
                    case "paramEBWidthL": // allowed
                    case "paramEBBLUUnBlended": // allowed
                    case "paramEBBLUTL": // allowed
                    case "paramEBBLUT": // allowed
                    case "paramEBBLUML": // allowed
                    case "paramEBBLUBL": // allowed
                    case "paramEBBLUB": // allowed
                    case "paramEBBLURTLX1": // allowed
                    case "paramEBBLURTLY1": // allowed
                    case "paramEBBLURTRY2": // allowed
                    case "paramEBBLURBLX3": // allowed
                    case "paramEBBLURBLY3": // allowed
                    case "paramEBBLURBRY4": // allowed
                        isEnabled = true;
                        break;
                }
            }
            else if (edgeBlendMask == EBMASK_N)
            {
                // EBMASK_N: bottom, left and right blend, for an inner horizontal position at
                // vertical position 0.
                switch (control.Name)
                {
                    // pointer on the opposite side
                    case "paramEBWidthB": // allowed
                    case "paramEBWidthL": // allowed
                    case "paramEBWidthR": // allowed
                    case "paramEBBLUUnBlended": // allowed
                    case "paramEBBLUML": // allowed
                    case "paramEBBLUMR": // allowed
                    case "paramEBBLUBL": // allowed
                    case "paramEBBLUB": // allowed
                    case "paramEBBLUBR": // allowed
                    case "paramEBBLURTLX1": // allowed
                    case "paramEBBLURTRX2": // allowed
                    case "paramEBBLURBLX3": // allowed
                    case "paramEBBLURBLY3": // allowed
                    case "paramEBBLURBRX4": // allowed
                    case "paramEBBLURBRY4": // allowed
                        isEnabled = true;
                        break;
                }
            }
            else if (edgeBlendMask == EBMASK_O)
            {
                // EBMASK_O: top, left and right blend, for an inner horizontal position on the
                // last vertical position.
                switch (control.Name)
                {
                    // pointer to the top
                    case "paramEBWidthT": // allowed
                    case "paramEBWidthL": // allowed
                    case "paramEBWidthR": // allowed
                    case "paramEBBLUUnBlended": // allowed
                    case "paramEBBLUTL": // allowed
                    case "paramEBBLUT": // allowed
                    case "paramEBBLUTR": // allowed
                    case "paramEBBLUML": // allowed
                    case "paramEBBLUMR": // allowed
                    case "paramEBBLURTLX1": // allowed
                    case "paramEBBLURTLY1": // allowed
                    case "paramEBBLURTRX2": // allowed
                    case "paramEBBLURTRY2": // allowed
                    case "paramEBBLURBLX3": // allowed
                    case "paramEBBLURBRX4": // allowed
                        isEnabled = true;
                        break;
                }
            }
            else if (edgeBlendMask == EBMASK_ALL)
            {
                // EBMASK_ALL enables the control whatever its Name. GetEdgeBlendMask starts from
                // this value and keeps it for any size and position it has no case for.
                isEnabled = true;
            }
            else if (edgeBlendMask == 16)
            {
                // 16 is the value UpdateEdgeBlendTaskPaneUI passes when the mode is off. It gives
                // the same result as a mask with no branch: disabled.
                isEnabled = false;
            }

            // The state is written even when it does not change. The return value lets a caller
            // test the result without reading the control back.
            control.Enabled = isEnabled;
            return isEnabled;
        }

        /// <summary>
        /// Maps array width, array height, vertical position and horizontal position to a mask code
        /// for EnableEdgeBlendControl. Positions count from 0: in multi-row arrays, vertical 0
        /// blends its bottom edge, and in multi-column arrays, horizontal 0 blends its right edge.
        /// For example, width 3, height 2, vertical 1, horizontal 1 looks up "32" then "11" and
        /// returns EBMASK_O.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // Keys are plain digit concatenations, so only single-digit, non-negative values can
            // land on a case; width 12 with height 1 gives "121", which no case matches. The
            // position key puts vertPos first.
            string param_W_H = arrayW.ToString() + arrayH.ToString();
            string param_X_Y = vertPos.ToString() + horzPos.ToString();

            // This default survives any unlisted combination, such as a 1x1 array (key "11" has no
            // case) or a position outside the array. Those inputs reach the EBMASK_ALL branch and
            // leave every edge-blend editor enabled.
            int edgeBlendMask = EBMASK_ALL;

            #region switch

            // The outer cases cover every width and height from one to four except 1x1, fifteen
            // sizes in all. The first digit is the width and the second the height.
            switch (param_W_H)
            {
                // Two across, one down: position 00 blends its right edge (mask 0) and 01 its left
                // edge (mask 1).
                case "21":// colored edges
                    switch (param_X_Y)
                    {
                        case "00":
                            edgeBlendMask = 0;
                            break;
                        case "01":
                            edgeBlendMask = 1;
                            break;
                    }
                    break;

                // Three across: the middle projector, 01, blends both sides with mask 2.
                case "31":// colored edges
                    switch (param_X_Y)
                    {
                        case "00":
                            edgeBlendMask = 0;
                            break;
                        case "01":
                            edgeBlendMask = 2;
                            break;
                        case "02":
                            edgeBlendMask = 1;
                            break;
                    }
                    break;

                // Four across: the inner positions 01 and 02 share mask 2.
                case "41":// colored edges
                    switch (param_X_Y)
                    {
                        case "00":
                            edgeBlendMask = 0;
                            break;
                        case "01":
                            edgeBlendMask = 2;
                            break;
                        case "02":
                            edgeBlendMask = 2;
                            break;
                        case "03":
                            edgeBlendMask = 1;
                            break;
                    }
                    break;

                // One across, two down: vertical 0 gets mask 3 (bottom) and vertical 1 gets mask 4
                // (top). Here the keys vary in the first digit.
                case "12":// colored edges
                    switch (param_X_Y)
                    {
                        case "00":
                            edgeBlendMask = 3;
                            break;
                        case "10":
                            edgeBlendMask = 4;
                            break;
                    }
                    break;

                // One across, three down: the middle position 10 gets mask 5.
                case "13":// colored edges
                    switch (param_X_Y)
                    {
                        case "00":
                            edgeBlendMask = 3;
                            break;
                        case "10":
                            edgeBlendMask = 5;
                            break;
                        case "20":
                            edgeBlendMask = 4;
                            break;
                    }
                    break;

                // One across, four down: 10 and 20 are inner positions and share mask 5.
                case "14":// colored edges
                    switch (param_X_Y)
                    {
                        case "00":
                            edgeBlendMask = 3;
                            break;
                        case "10":
                            edgeBlendMask = 5;
                            break;
                        case "20":
                            edgeBlendMask = 5;
                            break;
                        case "30":
                            edgeBlendMask = 4;
                            break;
                    }
                    break;

                // Two by two: every position is a corner, getting masks 6, 7, 8 and 9 for 00, 01,
                // 10 and 11.
                case "22":// colored corners
                    switch (param_X_Y)
                    {
                        case "00":
                            edgeBlendMask = 6;
                            break;
                        case "01":
                            edgeBlendMask = 7;
                            break;
                        case "10":
                            edgeBlendMask = 8;
                            break;
                        case "11":
                            edgeBlendMask = 9;
                            break;
                    }
                    break;

                // Two across, three down: the middle row 1 uses EBMASK_K on the left and EBMASK_M
                // on the right, between the top and bottom corner masks.
                case "23":// colored corners
                    switch (param_X_Y)
                    {
                        case "00":
                            edgeBlendMask = 6;
                            break;
                        case "01":
                            edgeBlendMask = 7;
                            break;
                        case "10":
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "11":
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "20":
                            edgeBlendMask = 8;
                            break;
                        case "21":
                            edgeBlendMask = 9;
                            break;
                    }
                    break;

                // Two across, four down: rows 1 and 2 both take K and M, and row 3 takes the
                // bottom corners 8 and 9.
                case "24":// colored corners
                    switch (param_X_Y)
                    {
                        case "00":
                            edgeBlendMask = 6;
                            break;
                        case "01":
                            edgeBlendMask = 7;
                            break;
                        case "10":
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "11":
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "20":
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "21":
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "30":
                            edgeBlendMask = 8;
                            break;
                        case "31":
                            edgeBlendMask = 9;
                            break;
                    }
                    break;

                // Three across, two down: the middle column uses EBMASK_N on row 0 and EBMASK_O on
                // row 1.
                case "32":// colored corners
                    switch (param_X_Y)
                    {
                        case "00":
                            edgeBlendMask = 6;
                            break;
                        case "01":
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "02":
                            edgeBlendMask = 7;
                            break;
                        case "10":
                            edgeBlendMask = 8;
                            break;
                        case "11":
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "12":
                            edgeBlendMask = 9;
                            break;
                    }
                    break;

                // Three by three: the centre, 11, is the only position blended on all sides and
                // returns EBMASK_L.
                case "33":// colored corners
                    switch (param_X_Y)
                    {
                        case "00":
                            edgeBlendMask = 6;
                            break;
                        case "01":
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "02":
                            edgeBlendMask = 7;
                            break;
                        case "10":
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "11":
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "12":
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "20":
                            edgeBlendMask = 8;
                            break;
                        case "21":
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "22":
                            edgeBlendMask = 9;
                            break;
                    }
                    break;

                // Three across, four down: rows 1 and 2 both repeat K, L and M.
                case "34":// colored corners
                    switch (param_X_Y)
                    {
                        case "00":
                            edgeBlendMask = 6;
                            break;
                        case "01":
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "02":
                            edgeBlendMask = 7;
                            break;
                        case "10":
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "11":
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "12":
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "20":
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "21":
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "22":
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "30":
                            edgeBlendMask = 8;
                            break;
                        case "31":
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "32":
                            edgeBlendMask = 9;
                            break;
                    }
                    break;

                // Four by four: positions 11, 12, 21 and 22 are interior and return EBMASK_L. The
                // top row's inner positions take N and the bottom row's take O.
                case "44":// colored corners
                    switch (param_X_Y)
                    {
                        case "00":
                            edgeBlendMask = 6;
                            break;
                        case "01":
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "02":
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "03":
                            edgeBlendMask = 7;
                            break;
                        case "10":
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "11":
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "12":
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "13":
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "20":
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "21":
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "22":
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "23":
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "30":
                            edgeBlendMask = 8;
                            break;
                        case "31":
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "32":
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "33":
                            edgeBlendMask = 9;
                            break;
                    }
                    break;

                // Four across, two down: there are no interior positions, so only corner masks and
                // N or O appear.
                case "42":// colored corners
                    switch (param_X_Y)
                    {
                        case "00":
                            edgeBlendMask = 6;
                            break;
                        case "01":
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "02":
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "03":
                            edgeBlendMask = 7;
                            break;
                        case "10":
                            edgeBlendMask = 8;
                            break;
                        case "11":
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "12":
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "13":
                            edgeBlendMask = 9;
                            break;
                    }
                    break;

                // Four across, three down: only row 1 has interior positions, 11 and 12, which
                // return EBMASK_L.
                case "43":// colored corners
                    switch (param_X_Y)
                    {
                        case "00":
                            edgeBlendMask = 6;
                            break;
                        case "01":
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "02":
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "03":
                            edgeBlendMask = 7;
                            break;
                        case "10":
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "11":
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "12":
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "13":
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "20":
                            edgeBlendMask = 8;
                            break;
                        case "21":
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "22":
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "23":
                            edgeBlendMask = 9;
                            break;
                    }
                    break;
            }

            #endregion switch

            // The result is only a code; no control changes until EnableEdgeBlendControl is called
            // with it.
            return edgeBlendMask;
        }

        /// <summary>
        /// Checks if the window handle is created and not disposed and call backs to setup the protocol after the connection to the projector is made
        /// </summary>
        /// <param name="callBack">The method.</param>
        /// <param name="args">The arguments.</param>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // If the handle does not exist yet, or the control is disposed or disposing, the
            // callback is skipped with no error and its args are dropped. Otherwise Control.Invoke
            // runs the delegate on the thread that owns the handle and blocks the caller until it
            // returns, passing on any exception it throws.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                this.Invoke(callBack, args);
        }

        #endregion UI Logic
    }
}
