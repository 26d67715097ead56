/*
 * Decides which projector settings in the task panes can be edited, by reading the current values
 * of other parameter controls and the selected projector's details and then writing Enabled flags
 * back. The warp, size/position and geometry updates each read one or two selector values. The
 * system config update also caches whether the scaler is supported in _scalerSupported, and the
 * geometry update reads that field, so the system config update has to run first before the scaler
 * coordinates can become editable. The edge blend update turns the array size and this projector's
 * position into a mask with GetEdgeBlendMask. It then hands that mask to EnableEdgeBlendControl
 * for each per-edge control, which decides by the control's name. ThreadSafeCallback runs a
 * delegate on the control's UI thread through Invoke, and skips it while the handle isn't created
 * or the control is disposing or disposed.
 */
using DRATEREX.Projector.Warp;
namespace DRATEREX.Projector.Model.Insight4K3D240
{
    using DRATEREX.Controls;
    using DRATEREX.Tools;
    using DRATEREX.Tools.Warp;
    using System;
    using System.Windows.Forms;

    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        #region Warp Tasks

        /// <summary>
        /// Enables the geometry controls that belong to the engine chosen in paramWarpMode and
        /// disables the rest. Every branch assigns all sixteen controls, so the result depends only
        /// on the current engine and never on what an earlier call left enabled. A control added to
        /// this pane has to be set in each branch to keep that true.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // The selector's value is converted directly to GeometryEngine. A number with no
            // matching named member falls through to the default branch, which locks every control
            // in the group.
            GeometryEngine engine = (GeometryEngine)paramWarpMode.Value;
            switch (engine)
            {
                // Rotation: the rotation heading, the rotation value and pincushion are editable.
                // The warp map, both keystone controls and the eight corner coordinates are
                // locked.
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
                // Keystone: the keystone heading, both keystone values and pincushion are
                // editable. The rotation heading stays enabled, but the rotation value itself is
                // locked.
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
                // Four-corner mode enables only the cornerstone heading and the eight X/Y
                // coordinates of the upper-left, upper-right, lower-left and lower-right corners.
                // Pincushion and rotation are locked here as well.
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
                // Warp mode leaves the warp map selector as the only editable control in this
                // group.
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
                // Off, and any unknown engine value, disables every geometry control.
                case GeometryEngine.Off:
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
        #endregion

        #region Geometry Config Tasks
        /// <summary>
        /// The scaler coordinates can only be edited while the scaler is supported and turned on.
        /// </summary>
        internal void UpdateGeometryConfigTaskPaneUI()
        {
            // _scalerSupported is written only by UpdateSystemConfigTaskPaneUI, so until that
            // method has run the coordinates stay disabled whatever paramScalerEnabled shows.
            // Example: support true with the scaler switched off gives disabled; support true with
            // the scaler on gives enabled.
            paramScalerCoords.Enabled = _scalerSupported && paramScalerEnabled.Value;
        }

        /// <summary>
        /// Holds the result of the video software version and board id test in
        /// UpdateSystemConfigTaskPaneUI. It starts false, so the scaler counts as unsupported until
        /// that test has run at least once.
        /// </summary>
        private bool _scalerSupported = false;
        #endregion

        #region SizePosition Config Tasks
        /// <summary>
        /// Size and position controls follow paramSizePosEnable. Vertical size also needs the
        /// aspect lock to be off.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            bool enab = paramSizePosEnable.Value;

            paramSizePosScope.Enabled = enab;
            paramHPos.Enabled = enab;
            paramVPos.Enabled = enab;
            paramHSize.Enabled = enab;
            paramAspectLock.Enabled = enab;
            // Example: with enab true and the aspect lock on, paramVSize is disabled while
            // paramHSize stays editable. With enab false, both are disabled regardless of the
            // lock.
            paramVSize.Enabled = (enab && !paramAspectLock.Value);
        }
        #endregion

        #region SystemConfig Tasks
        /// <summary>
        /// Sets the PIP and edge blend links and panes, then decides scaler support from the
        /// selected projector's video software version and board id. It dereferences
        /// _selectedProjector, so a projector must be selected before this is called.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // syscon starts as SystemConfig.PIP and is not reassigned in this method. The
            // comparisons below therefore enable the edge blend links and panes.
            SystemConfig syscon = SystemConfig.PIP;

            // disable PIP Mode controls
            linkPIPMode.Enabled = false;
            // The PIP link and pane are switched off on every call, independent of any projector
            // value.
            taskPanePIP.Enabled = false;

            // Set all EdgeBlend control enabled states
            linkEdgeBlend.Enabled = (syscon != SystemConfig.EdgeBlend);
            taskPaneEB.Enabled = (syscon != SystemConfig.EdgeBlend);
            taskPaneEBBLU.Enabled = (syscon != SystemConfig.EdgeBlend);
            taskPaneEBBLUR.Enabled = (syscon != SystemConfig.EdgeBlend);
            taskPaneEBWidth.Enabled = (syscon != SystemConfig.EdgeBlend);

            // CommonHelper turns the projector's version field into a decimal, so it can be
            // compared numerically with 30 below.
            decimal ver = CommonHelper.GetVideoSoftwareVersion(_selectedProjector.VideoSoftwareVersion);
            // The board id is kept as a string and compared with "D" below.
            string bid = CommonHelper.GetVideoBoardId(_selectedProjector.VideoBoardId);
            // The chained assignment stores the support result in _scalerSupported and applies it
            // to the scaler switch in one step. Support holds when the version is 30 or more, or
            // when the board id sorts at or after "D" under String.CompareTo's culture-sensitive
            // ordering. Example: version 29 with board "C" is unsupported; version 29 with board
            // "E", or version 30 with board "A", is supported.
            paramScalerEnabled.Enabled = _scalerSupported = ver >= 30 || (bid.CompareTo("D") >= 0);
            // The coordinates are enabled by the support test alone, without also checking
            // paramScalerEnabled.Value. When UpdateGeometryConfigTaskPaneUI runs afterwards, it
            // narrows this to also require the scaler to be on.
            paramScalerCoords.Enabled = ver >= 30 || (bid.CompareTo("D") >= 0);
        }
        #endregion

        #region Edge Blend Tasks
        /// <summary>
        /// Does nothing unless the selected projector's SystemConfig is EdgeBlend. In any other
        /// configuration the edge blend controls keep whatever enabled state they had before.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            if (this._selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // A mode of 0 means blending is off; any non-zero mode enables the layout
                // controls. Only mode 1 also unlocks the S-curve level. Example: mode 2 turns the
                // layout controls on and leaves the S-curve level off.
                bool enableEB = (paramEBMode.Value != 0);
                // 16 is the mask that EnableEdgeBlendControl treats as disable-all, and it is kept
                // when blending is off.
                int ebMask = 16;

                // Enable the in-segmentation controls
                paramEBSCurveLevel.Enabled = (paramEBMode.Value == 1);
                // Array width, array height and the vertical and horizontal position are the four
                // inputs GetEdgeBlendMask reads below. They are editable exactly when blending is
                // on, so the mask is always computed from values the user could set.
                paramEBSegmentation.Enabled = (enableEB);
                paramEBArrayWidth.Enabled = (enableEB);
                paramEBArrayHeight.Enabled = (enableEB);
                paramEBVPosition.Enabled = (enableEB);
                paramEBHPosition.Enabled = (enableEB);
                linkEBBLURegion.Enabled = enableEB;
                linkEBBLURRegion.Enabled = enableEB;
                linkEBWidthRegion.Enabled = enableEB;

                // When blending is off, the mask stays 16, so the per-edge width, level and
                // coordinate controls are disabled.
                {
                    //Calculate and set the mask
                    if (enableEB)
                        ebMask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value,
                            paramEBVPosition.Value, paramEBHPosition.Value);

                    // Widths
                    EnableEdgeBlendControl(paramEBWidthL, ebMask);
                    EnableEdgeBlendControl(paramEBWidthT, ebMask);
                    EnableEdgeBlendControl(paramEBWidthR, ebMask);
                    EnableEdgeBlendControl(paramEBWidthB, ebMask);

                    // Region B Levels
                    EnableEdgeBlendControl(paramEBBLUT,  ebMask);
                    // The unblended level control is enabled for every mask from 0 to 15. The four
                    // corner levels (TL, TR, BL, BR) are enabled only when both edges meeting at
                    // that corner blend.
                    EnableEdgeBlendControl(paramEBBLUTL, ebMask);
                    EnableEdgeBlendControl(paramEBBLUTR, ebMask);
                    EnableEdgeBlendControl(paramEBBLUB,  ebMask);
                    EnableEdgeBlendControl(paramEBBLUBL, ebMask);
                    EnableEdgeBlendControl(paramEBBLUBR, ebMask);
                    EnableEdgeBlendControl(paramEBBLUML, ebMask);
                    EnableEdgeBlendControl(paramEBBLUMR, ebMask);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, ebMask);

                    // Region B Coordinates
                    EnableEdgeBlendControl(paramEBBLURTLX1, ebMask);
                    EnableEdgeBlendControl(paramEBBLURTLY1, ebMask);
                    EnableEdgeBlendControl(paramEBBLURTRX2, ebMask);
                    EnableEdgeBlendControl(paramEBBLURTRY2, ebMask);
                    EnableEdgeBlendControl(paramEBBLURBLX3, ebMask);
                    EnableEdgeBlendControl(paramEBBLURBLY3, ebMask);
                    EnableEdgeBlendControl(paramEBBLURBRX4, ebMask);
                    EnableEdgeBlendControl(paramEBBLURBRY4, ebMask);
                }
            }
        }

        /// <summary>
        /// Chooses the enabled state for one control from the mask and the control's Name, applies
        /// it and returns it. Matching is on the Name string, so a control whose Name is not listed
        /// under the mask stays disabled, and renaming a control changes which masks enable it.
        /// Masks 0–14 each stand for the edge combination in their case comment; 15 enables any
        /// control passed in; 16 and any other value disable it.
        /// </summary>
        internal bool EnableEdgeBlendControl(ParameterControl control, int edgeBlendMask)
        {
            // Stays false for names not listed under the mask and for masks that match no case.
            bool enable = false;

            // For masks 0–14 the enabled set is the union of the single-edge sets named in the
            // case comment: each blended edge's width and edge level, X coordinates for left/right
            // and Y coordinates for top/bottom, plus the unblended level, and a corner level only
            // where both adjacent edges blend. Example: 6 (Right + Bottom) gives WidthR, BLUMR,
            // TRX2, BRX4, WidthB, BLUB, BLY3, BRY4, plus BLUUnBlended and the corner BLUBR.
            switch (edgeBlendMask)
            {
                // GetEdgeBlendMask returns this for the leftmost projector of a single row, such
                // as 2x1 at position "00", which blends only on its right side.
                case 0:
                    // Right
                    switch (control.Name)
                    {
                        case "paramEBWidthR":
                        case "paramEBBLUMR":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTRX2":
                        case "paramEBBLURBRX4":
                            enable = true;
                            break;
                    }
                    break;
                // Returned for the rightmost projector of a single row, such as 3x1 at position
                // "02".
                case 1:
                    // Left
                    switch (control.Name)
                    {
                        case "paramEBWidthL":
                        case "paramEBBLUML":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLX1":
                        case "paramEBBLURBLX3":
                            enable = true;
                            break;
                    }
                    break;
                // Returned for every interior projector of a single row, such as both middle
                // positions of a 4x1 row.
                case 2:
                    // Left + Right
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
                            enable = true;
                            break;
                    }
                    break;
                // Returned for the top projector of a single column, such as 1x2 at position "00".
                case 3:
                    // Bottom
                    switch (control.Name)
                    {
                        case "paramEBWidthB":
                        case "paramEBBLUB":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURBLY3":
                        case "paramEBBLURBRY4":
                            enable = true;
                            break;
                    }
                    break;
                // Returned for the bottom projector of a single column, such as 1x3 at position
                // "20".
                case 4:
                    // Top
                    switch (control.Name)
                    {
                        case "paramEBWidthT":
                        case "paramEBBLUT":
                        case "paramEBBLUUnBlended":
                        case "paramEBBLURTLY1":
                        case "paramEBBLURTRY2":
                            enable = true;
                            break;
                    }
                    break;
                // Returned for every interior projector of a single column, such as rows 1 and 2
                // of a 1x4 column.
                case 5:
                    // Top + Bottom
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
                            enable = true;
                            break;
                    }
                    break;
                // Returned for the top-left corner of any grid with at least two rows and two
                // columns, such as 2x2 at position "00".
                case 6:
                    // Right + Bottom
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
                            enable = true;
                            break;
                    }
                    break;
                // Returned for the top-right grid corner, such as 2x2 at position "01".
                case 7:
                    // Left + Bottom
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
                            enable = true;
                            break;
                    }
                    break;
                // Returned for the bottom-left grid corner, such as 2x2 at position "10".
                case 8:
                    // Top + Right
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
                            enable = true;
                            break;
                    }
                    break;
                // Returned for the bottom-right grid corner, such as 2x2 at position "11".
                case 9:
                    // Top + Left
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
                            enable = true;
                            break;
                    }
                    break;
                case 10:
                    // Top + Bottom + Right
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
                            enable = true;
                            break;
                    }
                    break;
                // Lists all twenty-one controls that UpdateEdgeBlendTaskPaneUI passes in, so for
                // that caller the result matches mask 15.
                case 11:
                    // All edges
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
                            enable = true;
                            break;
                    }
                    break;
                case 12:
                    // Top + Left + Bottom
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
                            enable = true;
                            break;
                    }
                    break;
                case 13:
                    // Left + Right + Bottom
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
                            enable = true;
                            break;
                    }
                    break;
                case 14:
                    // Top + Left + Right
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
                            enable = true;
                            break;
                    }
                    break;
                // Mask 15 skips the name check entirely, so it also enables a control whose name
                // appears in no list.
                case 15:
                    // Everything enabled
                    enable = true;
                    break;
                // UpdateEdgeBlendTaskPaneUI passes 16 when blending is off. It gives the same
                // result as a mask that matches no case.
                case 16:
                    enable = false;
                    break;
            }

            // Enabled is written on every call, including false. A control enabled by an earlier
            // mask is therefore switched off when the new mask no longer covers it.
            control.Enabled = enable;
            return enable;
        }

        /// <summary>
        /// Returns the mask for one projector from the array size (arrayW columns, arrayH rows) and
        /// its zero-based position (vertPos row, horzPos column). Each pair is joined into a digit
        /// string and looked up. Single rows map to 0–2, single columns to 3–5, grid corners to
        /// 6–9, and grid border and interior cells to the named EBMASK constants. Any arrangement
        /// or position not listed keeps EBMASK_ALL.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            int ret = EBMASK_ALL;
            // Width comes before height: arrayW 3 and arrayH 2 give "32". A value of 10 or more
            // makes a longer string that matches no case, so the result is EBMASK_ALL.
            string arrKey = arrayW.ToString() + arrayH.ToString();
            // Row comes before column: vertPos 1 and horzPos 2 give "12", the second row and third
            // column.
            string posKey = vertPos.ToString() + horzPos.ToString();

            // A 1x1 array ("11") has no case here, and neither does a position outside the listed
            // array. Both leave ret at EBMASK_ALL.
            switch (arrKey)
            {
                case "21": //2x1
                    switch (posKey)
                    {
                        case "00": // Top Left
                            ret = 0;
                            break;
                        case "01": // Top Right
                            ret = 1;
                            break;
                    }
                    break;
                // In a row, the two ends get 0 (blend right) and 1 (blend left), and each middle
                // position gets 2 (blend both sides).
                case "31": //3x1
                    switch (posKey)
                    {
                        case "00": // Top Left
                            ret = 0;
                            break;
                        case "01": // Top Center
                            ret = 2;
                            break;
                        case "02": // Top Right
                            ret = 1;
                            break;
                    }
                    break;
                case "41": //4x1
                    switch (posKey)
                    {
                        case "00": // Top Left
                            ret = 0;
                            break;
                        case "01": // Top LeftCenter
                            ret = 2;
                            break;
                        case "02": // Top RightCenter
                            ret = 2;
                            break;
                        case "03": // Top Right
                            ret = 1;
                            break;
                    }
                    break;
                // In a single column, the top gets 3, the bottom gets 4, and each middle row gets
                // 5.
                case "12": //1x2
                    switch (posKey)
                    {
                        case "00": // Left Top
                            ret = 3;
                            break;
                        case "10": // Left Bottom
                            ret = 4;
                            break;
                    }
                    break;
                case "13": //1x3
                    switch (posKey)
                    {
                        case "00": // Left Top
                            ret = 3;
                            break;
                        case "10": // Left Middle
                            ret = 5;
                            break;
                        case "20": // Left Bottom
                            ret = 4;
                            break;
                    }
                    break;
                case "14": //1x4
                    switch (posKey)
                    {
                        case "00": // Left Top
                            ret = 3;
                            break;
                        case "10": // Left Middle-1
                            ret = 5;
                            break;
                        case "20": // Left Middle-2
                            ret = 5;
                            break;
                        case "30": // Left Bottom
                            ret = 4;
                            break;
                    }
                    break;
                // In every grid listed below, the four corners map to 6, 7, 8 and 9 regardless of
                // the grid size. For example, 3x2 uses "00", "02", "10" and "12" for them.
                case "22": //2x2
                    switch (posKey)
                    {
                        case "00": // Top Left
                            ret = 6;
                            break;
                        case "01": // Top Right
                            ret = 7;
                            break;
                        case "10": // Bottom Left
                            ret = 8;
                            break;
                        case "11": // Bottom Right
                            ret = 9;
                            break;
                    }
                    break;
                // Middle rows of the left column get EBMASK_K and middle rows of the right column
                // get EBMASK_M. This holds in every grid with three or more rows.
                case "23": //2x3
                    switch (posKey)
                    {
                        case "00": // Top Left
                            ret = 6;
                            break;
                        case "01": // Top Right
                            ret = 7;
                            break;
                        case "10": // Middle Left
                            ret = EBMASK_K;
                            break;
                        case "11": // Middle Right
                            ret = EBMASK_M;
                            break;
                        case "20": // Bottom Left
                            ret = 8;
                            break;
                        case "21": // Bottom Right
                            ret = 9;
                            break;
                    }
                    break;
                case "24": //2x4
                    switch (posKey)
                    {
                        case "00": // Top Left
                            ret = 6;
                            break;
                        case "01": // Top Right
                            ret = 7;
                            break;
                        case "10": // Middle Left-1
                            ret = EBMASK_K;
                            break;
                        case "11": // Middle Right-1
                            ret = EBMASK_M;
                            break;
                        case "20": // Middle Left-2
                            ret = EBMASK_K;
                            break;
                        case "21": // Middle Right-2
                            ret = EBMASK_M;
                            break;
                        case "30": // Bottom Left
                            ret = 8;
                            break;
                        case "31": // Bottom Right
                            ret = 9;
                            break;
                    }
                    break;
                // Middle columns of the top row get EBMASK_N and middle columns of the bottom row
                // get EBMASK_O. This holds in every grid with three or more columns.
                case "32": //3x2
                    switch (posKey)
                    {
                        case "00": // Left-Top
                            ret = 6;
                            break;
                        case "01": // Center-Top
                            ret = EBMASK_N;
                            break;
                        case "02": // Right-Top
                            ret = 7;
                            break;
                        case "10": // Left-Bottom
                            ret = 8;
                            break;
                        case "11": // Center-Bottom
                            ret = EBMASK_O;
                            break;
                        case "12": // Right-Bottom
                            ret = 9;
                            break;
                    }
                    break;
                // Worked example: a 3x3 grid at vertPos 1, horzPos 1 gives arrKey "33" and posKey
                // "11", which returns EBMASK_L. EBMASK_L is the value every cell away from the
                // outer border receives.
                case "33": //3x3
                    switch (posKey)
                    {
                        case "00": // Left-Top
                            ret = 6;
                            break;
                        case "01": // Center-Top
                            ret = EBMASK_N;
                            break;
                        case "02": // Right-Top
                            ret = 7;
                            break;
                        case "10": // Left-Middle
                            ret = EBMASK_K;
                            break;
                        case "11": // Center-Middle
                            ret = EBMASK_L;
                            break;
                        case "12": // Right-Middle
                            ret = EBMASK_M;
                            break;
                        case "20": // Left-Bottom
                            ret = 8;
                            break;
                        case "21": // Center-Bottom
                            ret = EBMASK_O;
                            break;
                        case "22": // Right-Bottom
                            ret = 9;
                            break;
                    }
                    break;
                case "34": //3x4
                    switch (posKey)
                    {
                        case "00": // Left-Top
                            ret = 6;
                            break;
                        case "01": // Center-Top
                            ret = EBMASK_N;
                            break;
                        case "02": // Right-Top
                            ret = 7;
                            break;
                        case "10": // Left-Middle-1
                            ret = EBMASK_K;
                            break;
                        case "11": // Center-Middle-1
                            ret = EBMASK_L;
                            break;
                        case "12": // Right-Middle-1
                            ret = EBMASK_M;
                            break;
                        case "20": // Left-Middle-2
                            ret = EBMASK_K;
                            break;
                        case "21": // Center-Middle-2
                            ret = EBMASK_L;
                            break;
                        case "22": // Right-Middle-2
                            ret = EBMASK_M;
                            break;
                        case "30": // Left-Bottom
                            ret = 8;
                            break;
                        case "31": // Center-Bottom
                            ret = EBMASK_O;
                            break;
                        case "32": // Right-Bottom
                            ret = 9;
                            break;
                    }
                    break;
                // In a 4x4 grid the four inner cells "11", "12", "21" and "22" all return
                // EBMASK_L. The two middle cells on each border share that border's constant.
                case "44": //4x4
                    switch (posKey)
                    {
                        case "00": // Left-Top
                            ret = 6;
                            break;
                        case "01": // Center1-Top
                            ret = EBMASK_N;
                            break;
                        case "02": // Center2-Top
                            ret = EBMASK_N;
                            break;
                        case "03": // Right-Top
                            ret = 7;
                            break;
                        case "10": // Left-Center1
                            ret = EBMASK_K;
                            break;
                        case "11": // Center1-Center1
                            ret = EBMASK_L;
                            break;
                        case "12": // Center2-Center1
                            ret = EBMASK_L;
                            break;
                        case "13": // Right-Center1
                            ret = EBMASK_M;
                            break;
                        case "20": // Left-Center2
                            ret = EBMASK_K;
                            break;
                        case "21": // Center1-Center2
                            ret = EBMASK_L;
                            break;
                        case "22": // Center2-Center2
                            ret = EBMASK_L;
                            break;
                        case "23": // Right-Center2
                            ret = EBMASK_M;
                            break;
                        case "30": // Left-Bottom
                            ret = 8;
                            break;
                        case "31": // Center1-Bottom
                            ret = EBMASK_O;
                            break;
                        case "32": // Center2-Bottom
                            ret = EBMASK_O;
                            break;
                        case "33": // Right-Bottom
                            ret = 9;
                            break;
                    }
                    break;
                case "42": //4x2
                    switch (posKey)
                    {
                        case "00": // Left-Top
                            ret = 6;
                            break;
                        case "01": // Center1-Top
                            ret = EBMASK_N;
                            break;
                        case "02": // Center2-Top
                            ret = EBMASK_N;
                            break;
                        case "03": // Right-Top
                            ret = 7;
                            break;
                        case "10": // Left-Bottom
                            ret = 8;
                            break;
                        case "11": // Center1-Bottom
                            ret = EBMASK_O;
                            break;
                        case "12": // Center2-Bottom
                            ret = EBMASK_O;
                            break;
                        case "13": // Right-Bottom
                            ret = 9;
                            break;
                    }
                    break;
                case "43": //4x3
                    switch (posKey)
                    {
                        case "00": // Left-Top
                            ret = 6;
                            break;
                        case "01": // Center1-Top
                            ret = EBMASK_N;
                            break;
                        case "02": // Center2-Top
                            ret = EBMASK_N;
                            break;
                        case "03": // Right-Top
                            ret = 7;
                            break;
                        case "10": // Left-Middle
                            ret = EBMASK_K;
                            break;
                        case "11": // Center1-Middle
                            ret = EBMASK_L;
                            break;
                        case "12": // Center2-Middle
                            ret = EBMASK_L;
                            break;
                        case "13": // Right-Middle
                            ret = EBMASK_M;
                            break;
                        case "20": // Left-Bottom
                            ret = 8;
                            break;
                        case "21": // Center1-Bottom
                            ret = EBMASK_O;
                            break;
                        case "22": // Center2-Bottom
                            ret = EBMASK_O;
                            break;
                        case "23": // Right-Bottom
                            ret = 9;
                            break;
                    }
                    break;
            }
            // Returns either the value chosen by a matching case or EBMASK_ALL.
            return ret;
        }
        #endregion

        /// <summary>
        /// Perform thread safe interface call
        /// </summary>
        /// <param name="callBack">Handle the call</param>
        /// <param name="args">Args to pass to callback the maintain thread safety between thread.</param>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Only do the callback to the UI if it is created and not disposed of.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            {
                // Update the user interface
                this.Invoke(callBack, args);
            }
        }
    }
}
