/*
 * Sets which controls of the display's settings panel are enabled, based on the current values of
 * other controls and on what the selected projector reports; none of these methods changes a
 * parameter value. The warp pane follows the geometry mode. The size and position pane follows its
 * enable switch and the aspect lock. The system pane fixes picture-in-picture off and edge
 * blending on, and gates the scaler on video software version or board id. The edge-blend pane
 * gates per-region controls through a mask built from the array layout.
 */
using System.Windows.Forms;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Insight4KLED
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Multi-device task UI updates
        /// <summary>
        /// Every case assigns all sixteen controls, so the result never depends on their earlier
        /// state. The mode value is cast to GeometryEngine, and any value outside the four named
        /// modes falls to the default case.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            switch ((GeometryEngine)paramWarpMode.Value)
            {
                // Rotation mode turns on the rotation heading, rotation and pincushion, and leaves
                // the keystone and corner controls off.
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
                // Keystone mode enables both keystone axes. Pincushion stays available as in
                // rotation mode, but the rotation amount itself is off.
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
                // Corner mode enables only the cornerstone heading and the X/Y pairs of the four
                // corners.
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
                // Warp mode leaves only the warp map selector usable.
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
                // An unrecognised mode disables every geometry control.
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
        /// Every control follows the enable switch. Vertical size also needs the aspect lock to be
        /// off, so enable true with lock true leaves VSize disabled. This method must run again
        /// whenever the lock changes.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            var enabled = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = enabled;
            paramHPos.Enabled = enabled;
            paramVPos.Enabled = enabled;
            paramHSize.Enabled = enabled;
            paramAspectLock.Enabled = enabled;
            paramVSize.Enabled = enabled && !paramAspectLock.Value;
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // Because this constant is false, the PIP link and pane are always disabled and every
            // edge-blend link and pane is always enabled.
            const bool pipIsDisabled = false;
            linkPIPMode.Enabled = pipIsDisabled;
            taskPanePIP.Enabled = pipIsDisabled;

            linkEdgeBlend.Enabled = !pipIsDisabled;
            taskPaneEB.Enabled = !pipIsDisabled;
            taskPaneEBBLU.Enabled = !pipIsDisabled;
            taskPaneEBBLUR.Enabled = !pipIsDisabled;
            taskPaneEBWidth.Enabled = !pipIsDisabled;

            // Both values are read from the selected projector on every call, so
            // _selectedProjector must already be set.
            var softwareVersion = _selectedProjector.GetVideoSoftwareVersion();
            var boardId = _selectedProjector.GetVideoBoardId();

            // The scaler is enabled when either test passes, using the string CompareTo ordering
            // for the board id. For example, version 25 with board "E" enables it, while version
            // 25 with board "C" disables it.
            paramScalerEnabled.Enabled = _scalerSupported = (softwareVersion >= 30 || boardId.CompareTo("D") >= 0);
            // UpdateGeometryConfigTaskPaneUI later sets this same flag from the scaler switch, so
            // whichever of the two runs last decides the final state.
            paramScalerCoords.Enabled = (softwareVersion >= 30 || boardId.CompareTo("D") >= 0);
        }

        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Outside the edge-blend configuration nothing is touched, and every blend control
            // keeps its previous enabled state.
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Any nonzero blend mode counts as active, while only mode 1 also enables the
                // S-curve level. Mode 0 disables the array and region controls, and mode 2 enables
                // them but not the S-curve.
                var changeIncrement = (((paramEBMode.Value != 0)));
                paramEBSCurveLevel.Enabled = (paramEBMode.Value == 1);


                paramEBSegmentation.Enabled = (changeIncrement);
                paramEBArrayWidth.Enabled = (changeIncrement);
                paramEBArrayHeight.Enabled = (changeIncrement);
                paramEBVPosition.Enabled = (changeIncrement);
                paramEBHPosition.Enabled = (changeIncrement);

                linkEBBLURegion.Enabled = (changeIncrement);
                linkEBBLURRegion.Enabled = (changeIncrement);
                linkEBWidthRegion.Enabled = (changeIncrement);

                int mask = 16;
                // When blending is off, the off mask 16 disables the per-edge width and
                // blend-level controls below.
                if (changeIncrement)
                {
                    // The mask comes from the array size and this unit's row and column. Each
                    // width and region control then gets its state from EnableEdgeBlendControl
                    // using this one mask.
                    mask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value,
                        paramEBHPosition.Value);
                }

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

        /// <summary>
        /// This copies the scaler switch state onto the coordinate control, but only where the
        /// version and board test in UpdateSystemConfigTaskPaneUI found the scaler supported.
        /// </summary>
        internal void UpdateGeometryConfigTaskPaneUI()
        {
            paramScalerCoords.Enabled = _scalerSupported && paramScalerEnabled.Value;
        }

        private bool _scalerSupported = false;
        #endregion
    }
}
