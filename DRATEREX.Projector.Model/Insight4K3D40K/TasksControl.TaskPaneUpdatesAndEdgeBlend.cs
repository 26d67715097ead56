/*
 * Enables or disables the projector task-pane controls so they match the current settings. Each
 * Update…TaskPaneUI method reads parameter controls or the selected projector and sets the Enabled
 * flag of the controls that depend on them. For edge blending, UpdateEdgeBlendTaskPaneUI passes
 * the array width, height and tile position to GetEdgeBlendMask, then hands the mask and each
 * per-side control to EnableEdgeBlendControl, which decides by the control's Name.
 * UpdateSystemConfigTaskPaneUI stores scaler support in _scalerSupported, and
 * UpdateGeometryConfigTaskPaneUI reads it, so it must run first for the coordinates to become
 * editable. ThreadSafeCallback runs a delegate on the control's own thread.
 */
using System;
using System.Windows.Forms;


using DRATEREX.Controls;
using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Insight4K3D40K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Sets all sixteen warp controls in every case (map, three keystone, three rotation, one
        /// cornerstone heading and eight corner coordinates). The result therefore depends only on
        /// the current mode and never on the one selected before.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // Whatever number paramWarpMode holds is cast to GeometryEngine without a check. A
            // value that matches none of the four named members falls to the default case, which
            // disables every warp control.
            GeometryEngine warpMode = (GeometryEngine)paramWarpMode.Value;
            switch (warpMode)
            {
                // Rotation mode enables only the rotation heading, rotation and pincushion
                // controls.
                case GeometryEngine.Rotation:
                    //
                    // Map ///////////////////////////
                    //
                    paramWarpMap.Enabled = false;
                    //
                    // Keystone /////////////////////// 
                    //
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;
                    //
                    // Rotation /////////////////////// 
                    //
                    headingRotation.Enabled = true;
                    paramRotation.Enabled = true;
                    paramPincushion.Enabled = true;
                    //
                    // Corner Stone /////////////////////
                    //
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

                // Keystone mode enables the keystone heading and both keystone controls. It also
                // keeps the rotation heading and pincushion enabled.
                case GeometryEngine.Keystone:
                    //
                    // Map ///////////////////////////
                    //
                    paramWarpMap.Enabled = false;
                    //
                    // Keystone /////////////////////// 
                    //
                    headingKeystone.Enabled = true;
                    paramHKeyStone.Enabled = true;
                    paramVKeystone.Enabled = true;
                    //
                    // Rotation /////////////////////// 
                    //
                    headingRotation.Enabled = true;
                    // This differs from Rotation mode: under Keystone, paramRotation is off while
                    // pincushion stays editable.
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = true;
                    //
                    // Corner Stone /////////////////////
                    //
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
                // Four-corner mode enables only the cornerstone heading and the eight corner X/Y
                // controls. Rotation and pincushion are off as well.
                case GeometryEngine.Corner4:
                    //
                    // Map ///////////////////////////
                    //
                    paramWarpMap.Enabled = false;
                    //
                    // Keystone /////////////////////// 
                    //
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;
                    //
                    // Rotation /////////////////////// 
                    //
                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;
                    //
                    // Corner Stone /////////////////////
                    //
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
                // Warp mode enables only paramWarpMap. Every keystone, rotation and corner control
                // is disabled.
                case GeometryEngine.Warp:
                    //
                    // Map ///////////////////////////
                    //
                    paramWarpMap.Enabled = true;
                    //
                    // Keystone /////////////////////// 
                    //
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;
                    //
                    // Rotation /////////////////////// 
                    //
                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;
                    //
                    // Corner Stone /////////////////////
                    //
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
                // Any other engine value leaves the whole warp pane disabled, the map included.
                default:
                    //
                    // Map ///////////////////////////
                    //
                    paramWarpMap.Enabled = false;
                    //
                    // Keystone /////////////////////// 
                    //
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;
                    //
                    // Rotation /////////////////////// 
                    //
                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;
                    //
                    // Corner Stone /////////////////////
                    //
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
        /// Every size and position control follows the paramSizePosEnable value. VSize also
        /// requires the aspect lock to be off: with enable on and the lock on, HSize is editable
        /// and VSize is not.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            Boolean sizePosEnabled = paramSizePosEnable.Value;

            paramSizePosScope.Enabled = sizePosEnabled;
            paramHPos.Enabled = sizePosEnabled;
            paramVPos.Enabled = sizePosEnabled;
            paramHSize.Enabled = sizePosEnabled;
            paramAspectLock.Enabled = sizePosEnabled;
            // Because this reads paramAspectLock.Value, the method must run again whenever the
            // lock changes, or VSize keeps a stale state.
            paramVSize.Enabled = sizePosEnabled && !paramAspectLock.Value;
        }

        /// <summary>
        /// Sets the PIP and edge-blend links and panes, then the scaler controls from the selected
        /// projector's video version and board id. It also records scaler support in
        /// _scalerSupported for UpdateGeometryConfigTaskPaneUI.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // pipEnabled is fixed at false. Each call therefore disables the PIP link and pane,
            // and the next lines enable the edge-blend link and its four panes.
            Boolean pipEnabled = false;
            linkPIPMode.Enabled = pipEnabled;
            taskPanePIP.Enabled = pipEnabled;

            linkEdgeBlend.Enabled = !pipEnabled;
            taskPaneEB.Enabled = !pipEnabled;
            taskPaneEBBLU.Enabled = !pipEnabled;
            taskPaneEBBLUR.Enabled = !pipEnabled;
            taskPaneEBWidth.Enabled = !pipEnabled;

            // Both values are derived from the selected projector's raw fields by CommonHelper.
            // _selectedProjector must be set before this runs.
            Decimal videoSoftwareVersion = CommonHelper.GetVideoSoftwareVersion(_selectedProjector.VideoSoftwareVersion);
            String videoBoardId = CommonHelper.GetVideoBoardId(_selectedProjector.VideoBoardId);
            // Support means a version of 30 or more, or a board id that String.CompareTo places at
            // or after "D". For example, version 25 with board "E" qualifies, and version 25 with
            // board "C" does not. The same result is stored in _scalerSupported.
            paramScalerEnabled.Enabled = _scalerSupported = ( videoSoftwareVersion >= 30 || videoBoardId.CompareTo("D") >= 0 );
            // This uses the same support test but ignores paramScalerEnabled.Value. Coordinates
            // can therefore be enabled with scaling switched off until
            // UpdateGeometryConfigTaskPaneUI runs and applies both conditions.
            paramScalerCoords.Enabled = ( videoSoftwareVersion >= 30 || videoBoardId.CompareTo("D") >= 0 );
        }

        /// <summary>
        /// Acts only when the selected projector's SystemConfig is EdgeBlend. In any other
        /// configuration the edge-blend controls keep whatever Enabled state they already had.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Mode 0 is off and any nonzero mode counts as on. Only mode 1 also enables the
                // S-curve level control.
                Boolean edgeBlendEnabled = paramEBMode.Value != 0;

                paramEBSCurveLevel.Enabled = (paramEBMode.Value == 1);
                paramEBSegmentation.Enabled = edgeBlendEnabled;
                paramEBArrayWidth.Enabled = edgeBlendEnabled;
                paramEBArrayHeight.Enabled = edgeBlendEnabled;
                paramEBVPosition.Enabled = edgeBlendEnabled;
                paramEBHPosition.Enabled = edgeBlendEnabled;
                linkEBBLURegion.Enabled = edgeBlendEnabled;
                linkEBBLURRegion.Enabled = edgeBlendEnabled;
                linkEBWidthRegion.Enabled = edgeBlendEnabled;

                int edgeBlendMask = 16;
                // When blending is off, the mask stays 16, so the per-side width and level controls
                // are disabled.
                {
                    // When blending is on, the mask comes from the array size and this projector's
                    // position in it. The same 21 controls are then checked against that mask, so
                    // each one is set again on every call.
                    if (edgeBlendEnabled)
                        edgeBlendMask = this.GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
                    // EnableEdgeBlendControl chooses by control.Name. Each control's Name must
                    // match one of the strings in its cases, or the control stays disabled under
                    // every mask except EBMASK_ALL.
                    EnableEdgeBlendControl(paramEBWidthL, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBWidthT, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBWidthR, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBWidthB, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUT, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUTL, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUTR, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUB, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUBL, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUBR, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUML, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUMR, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURTLX1, edgeBlendMask);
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
        /// _scalerSupported starts false. Until UpdateSystemConfigTaskPaneUI has run, this keeps
        /// the coordinates disabled whatever the scaling switch says.
        /// </summary>
        internal void UpdateGeometryConfigTaskPaneUI()
        {
            // Coordinates are editable only while scaling is switched on and the version check in
            // UpdateSystemConfigTaskPaneUI allows it.
            paramScalerCoords.Enabled = _scalerSupported && paramScalerEnabled.Value;
        }

        /// <summary>
        /// Holds the scaler support result of the last UpdateSystemConfigTaskPaneUI call. It is
        /// read by UpdateGeometryConfigTaskPaneUI.
        /// </summary>
        private bool _scalerSupported = false;

        /// <summary>
        /// Looks up the mask, then enables the control only if its Name appears in that mask's
        /// list. It writes the result to control.Enabled and also returns it. Masks 0–9 and the
        /// lettered constants come from GetEdgeBlendMask, EBMASK_ALL enables everything, and 16
        /// disables everything.
        /// </summary>
        internal Boolean EnableEdgeBlendControl(ParameterControl control, Int32 edgeBlendMask)
        {
            // The result stays false for a mask with no case and for a name missing from the
            // matched mask's list.
            Boolean result = false;
            // C# rejects duplicate case labels, so the EBMASK_ constants differ from each other
            // and from 0–9 and 16.
            switch (edgeBlendMask)
            {
                // Column 0 of a single-row array. Enables the R-suffixed controls: WidthR, BLUMR,
                // the X2 and X4 region coordinates, and the unblended control, which every mask
                // except 16 enables.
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
                // The last column of a single-row array. Enables the left counterparts of mask 0:
                // WidthL, BLUML, X1, X3 and the unblended control.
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
                // An inner column of a single-row array. Enables exactly the union of masks 0 and
                // 1.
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
                // Row 0 of a single-column array. Enables WidthB, BLUB, the unblended control and
                // the Y3 and Y4 region coordinates.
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
                // The last row of a single-column array. Enables the top counterparts of mask 3:
                // WidthT, BLUT, Y1 and Y2, plus the unblended control.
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
                // An inner row of a single-column array. Enables the union of masks 3 and 4.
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
                // Row 0, column 0 of a grid. Enables mask 0 plus mask 3 plus the BLUBR corner
                // control, which neither of them enables.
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
                            result = true;
                            break;
                    }
                    break;
                // Row 0, last column of a grid. Enables mask 1 plus mask 3 plus the BLUBL corner
                // control.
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
                            result = true;
                            break;
                    }
                    break;
                // Last row, column 0 of a grid. Enables mask 0 plus mask 4 plus the BLUTR corner
                // control.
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
                // Last row, last column of a grid. Enables mask 1 plus mask 4 plus the BLUTL
                // corner control.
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
                // Column 0 of an inner row. Enables masks 0 and 5 plus BLUTR and BLUBR, which
                // equals masks 6 and 8 combined.
                case EBMASK_K:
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
                // An inner tile. The list names all 21 controls that UpdateEdgeBlendTaskPaneUI
                // passes, so for those controls it gives the same result as EBMASK_ALL.
                case EBMASK_L:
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
                // The last column of an inner row. Enables masks 1 and 5 plus BLUTL and BLUBL,
                // which equals masks 7 and 9 combined.
                case EBMASK_M:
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
                // An inner column of row 0. Enables masks 2 and 3 plus BLUBL and BLUBR.
                case EBMASK_N:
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
                // An inner column of the last row. Enables masks 2 and 4 plus BLUTL and BLUTR.
                case EBMASK_O:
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
                            result = true;
                            break;
                    }
                    break;
                // Enables any control whatever its name. GetEdgeBlendMask returns this for every
                // size or position it doesn't list.
                case EBMASK_ALL:
                    result = true;
                    break;
                // Only UpdateEdgeBlendTaskPaneUI supplies 16, when blending is off.
                // GetEdgeBlendMask never returns it.
                case 16:
                    result = false;
                    break;
            }
            // Enabled is set here, so callers can ignore the return value, as
            // UpdateEdgeBlendTaskPaneUI does.
            control.Enabled = result;
            return result;
        }

        /// <summary>
        /// Maps the array size and this tile's row (vertPos) and column (horzPos) to a mask.
        /// Corners give 6–9, edges give K/M/N/O, inner tiles give L, single rows give 0–2 and
        /// single columns give 3–5. Example: width 3, height 2, vertPos 1, horzPos 2 gives keys
        /// "32" and "12", so the result is 9. In the listed cases vertPos runs 0 to height−1 and
        /// horzPos runs 0 to width−1.
        /// </summary>
        internal Int32 GetEdgeBlendMask(Int32 arrayW, Int32 arrayH, Int32 vertPos, Int32 horzPos)
        {
            // Each key is two decimal strings joined together, width before height and row before
            // column. A multi-digit or negative value produces a key that no case matches: width 1
            // with height 12 gives "112", and the method returns EBMASK_ALL.
            String arraySize = arrayW.ToString() + arrayH.ToString();
            String arrayPosition = vertPos.ToString() + horzPos.ToString();
            // This covers sizes with no case, such as "11" for a single projector or any dimension
            // above 4, and positions outside the listed range. In all of them every per-side
            // control is enabled.
            Int32 edgeBlendMask = EBMASK_ALL;

            switch (arraySize)
            {
                // A two-wide single row has only its two end tiles: column 0 gives 0 and column 1
                // gives 1.
                case "21":
                    switch (arrayPosition)
                    {
                        case "00":
                            edgeBlendMask = 0;
                            break;
                        case "01":
                            edgeBlendMask = 1;
                            break;
                    }
                    break;

                // In a single row, the first column gives 0, the last gives 1 and every column
                // between gives 2.
                case "31":
                    switch (arrayPosition)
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

                case "41":
                    switch (arrayPosition)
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

                // A single column follows the same pattern by row: row 0 gives 3, the last row
                // gives 4 and the rows between give 5.
                case "12":
                    switch (arrayPosition)
                    {
                        case "00":
                            edgeBlendMask = 3;
                            break;
                        case "10":
                            edgeBlendMask = 4;
                            break;
                    }
                    break;

                case "13":
                    switch (arrayPosition)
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

                case "14":
                    switch (arrayPosition)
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

                // A 2×2 array is all corners. Row 0 gives 6 and 7, and row 1 gives 8 and 9.
                case "22":
                    switch (arrayPosition)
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

                // With two columns, the inner rows have no interior tile. Column 0 gives K and
                // column 1 gives M.
                case "23":
                    switch (arrayPosition)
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

                case "24":
                    switch (arrayPosition)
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

                // With two rows, the inner columns give N in row 0 and O in row 1. Corners stay
                // 6–9.
                case "32":
                    switch (arrayPosition)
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

                // In 3×3 the centre tile "11" is the only one given EBMASK_L.
                case "33":
                    switch (arrayPosition)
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

                case "34":
                    switch (arrayPosition)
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

                // In 4×4 the top edge gives N, the bottom edge O, the left edge K, the right edge
                // M, and the four centre tiles L.
                case "44":
                    switch (arrayPosition)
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

                // Four columns and two rows have no inner row. The two middle columns give N in
                // row 0 and O in row 1.
                case "42":
                    switch (arrayPosition)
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

                // Four columns and three rows give the single inner row K, L, L, M.
                case "43":
                    switch (arrayPosition)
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
            // If the size matched but the position did not, for example "21" with "10", EBMASK_ALL
            // is still returned.
            return edgeBlendMask;
        }

        /// <summary>
        /// Runs callBack with args on the thread that owns this control through Control.Invoke,
        /// which blocks the caller until the delegate returns. If the handle doesn't exist yet, or
        /// the control is disposed or disposing, the call is skipped and nothing signals this.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, Object[] args)
        {
            // The handle and disposal checks come first because Invoke needs a created window
            // handle to marshal the call.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing) this.Invoke(callBack, args);
        }
    }
}
