/*
 * Enables and disables the projector setup panels' controls so that only the settings that apply
 * to the current choices can be edited. Each Update method reads values already held by controls
 * on this form or by _selectedProjector and writes only Enabled flags, never values, so it can be
 * called again whenever a choice changes. The warp method switches on the geometry mode and sets
 * every geometry control each time. The size/position method follows one checkbox and the aspect
 * lock. The system-config and edge-blend methods combine PIP/edge-blend state, firmware data and
 * the array position, and the geometry-config method then ties the scaler coordinates to the
 * scaler checkbox.
 */
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KLEDIR
{
    // The purpose of this class is to provide the parent class with access to the
    // tasks-related controls on this control.
    public partial class TasksControl : UserControl, ITasksControl
    {
        // Temp ui management of warp model task pane
        internal void UpdateWarpTaskPaneUI()
        {
            // The mode value is cast to GeometryEngine, and every branch assigns all seventeen
            // controls, so changing modes never leaves a control enabled from the previous mode; a
            // value matching no listed member goes to default.
            switch ((GeometryEngine)paramWarpMode.Value)
            {
                // Rotation mode opens the rotation heading, rotation and pincushion, and locks the
                // keystone, warp map and corner controls.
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
                // Keystone mode opens horizontal and vertical keystone and pincushion; the
                // rotation heading stays enabled while the rotation value itself is disabled.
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
                // Four-corner mode opens only the cornerstone heading and the eight corner
                // coordinates (UL, UR, LL, LR, each X and Y).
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
                // Warp mode opens only the warp map selector.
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
                // Any other mode value disables every geometry control.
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

        internal void UpdateSizePositionTaskPaneUI()
        {
            // Everything in the size/position pane follows this one checkbox.
            bool enabled = paramSizePosEnable.Value;

            paramSizePosScope.Enabled = enabled;
            paramHPos.Enabled = enabled;
            paramVPos.Enabled = enabled;
            paramHSize.Enabled = enabled;
            paramAspectLock.Enabled = enabled;
            // Vertical size also needs the aspect lock off, e.g. sizing on with the lock on gives
            // HSize editable and VSize disabled.
            paramVSize.Enabled = enabled && !paramAspectLock.Value;
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // With inPiPMode false, the PIP link and pane are disabled and the edge-blend link and
            // its three panes enabled; the two groups are always set to opposite states.
            bool inPiPMode = false;

            linkPIPMode.Enabled = inPiPMode;
            taskPanePIP.Enabled = inPiPMode;
            linkEdgeBlend.Enabled = !inPiPMode;
            taskPaneEB.Enabled = !inPiPMode;
            taskPaneEBBLU.Enabled = !inPiPMode;
            taskPaneEBBLUR.Enabled = !inPiPMode;
            taskPaneEBWidth.Enabled = !inPiPMode;

            // The scaler controls depend on the projector's video software version and video board
            // id.
            decimal videoSoftware = _selectedProjector.GetVideoSoftwareVersion();
            string videoBoardId = _selectedProjector.GetVideoBoardId();
            // Enabled when the version is at least 30 or the board id does not sort before "D"
            // under string CompareTo, e.g. version 25 with board "C" gives disabled, and board "E"
            // gives enabled whatever the version.
            paramScalerEnabled.Enabled = _scalerSupported = ((videoSoftware >= 30) || !(videoBoardId.CompareTo("D") < 0));
            paramScalerCoords.Enabled = ((videoSoftware >= 30) || !(videoBoardId.CompareTo("D") < 0));
        }

        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Outside the EdgeBlend system config the method returns without touching any control,
            // so they keep their earlier Enabled state.
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Any edge-blend mode except Off enables the array layout, position and region
                // links.
                bool enabled = (paramEBMode.Value != (int)EdgeBlendMode.Off);
                // The S-curve level is tied only to the SCurve mode, not to the enabled flag.
                paramEBSCurveLevel.Enabled = paramEBMode.Value == (int)EdgeBlendBlending.SCurve;
                paramEBSegmentation.Enabled = enabled;
                paramEBArrayWidth.Enabled = enabled;
                paramEBArrayHeight.Enabled = enabled;
                paramEBVPosition.Enabled = enabled;
                paramEBHPosition.Enabled = enabled;
                linkEBBLURegion.Enabled = enabled;
                linkEBBLURRegion.Enabled = enabled;
                linkEBWidthRegion.Enabled = enabled;

                int ebMask = 16;
                // Here we need to include the portion to disable the correct controls based
                // on the region we're in
                if (enabled)
                {
                    // Will pass through the arrays and create a mask to identify the position
                    ebMask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
                }
                    // Region controls change only when blending is on; with mode Off they keep
                    // their last state. Every control gets the same mask built from array width,
                    // height and vertical and horizontal position, and EnableEdgeBlendControl
                    // decides each control's state from it.
                    EnableEdgeBlendControl(paramEBWidthL, ebMask);
                    EnableEdgeBlendControl(paramEBWidthT, ebMask);
                    EnableEdgeBlendControl(paramEBWidthR, ebMask);
                    EnableEdgeBlendControl(paramEBWidthB, ebMask);

                    EnableEdgeBlendControl(paramEBBLUT, ebMask);
                    EnableEdgeBlendControl(paramEBBLUTL, ebMask);
                    EnableEdgeBlendControl(paramEBBLUTR, ebMask);
                    EnableEdgeBlendControl(paramEBBLUB, ebMask);
                    EnableEdgeBlendControl(paramEBBLUBL, ebMask);
                    EnableEdgeBlendControl(paramEBBLUBR, ebMask);
                    EnableEdgeBlendControl(paramEBBLUML, ebMask);
                    EnableEdgeBlendControl(paramEBBLUMR, ebMask);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, ebMask);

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

        internal void UpdateGeometryConfigTaskPaneUI()
        {
            // Follows the scaler switch, but only where UpdateSystemConfigTaskPaneUI found the
            // scaler supported for this firmware and board.
            paramScalerCoords.Enabled = _scalerSupported && paramScalerEnabled.Value;
        }

        private bool _scalerSupported = false;
    }
}
