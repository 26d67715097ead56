/*
 * Each Update method reads the current value of one controlling parameter, such as warp mode, size
 * and position enable, edge blend mode or scaler enable, and sets the Enabled flags of the
 * controls that depend on it. No parameter values are changed, only whether they can be edited.
 * The system config and edge blend methods query _selectedProjector, so a projector must be
 * selected before they run. UpdateSystemConfigTaskPaneUI and UpdateGeometryConfigTaskPaneUI both
 * write paramScalerCoords.Enabled, so whichever runs last decides that control's state.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Insight4KQuad
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        internal void UpdateWarpTaskPaneUI()
        {
            // The parameter value is cast straight to GeometryEngine. Any value that matches none
            // of the four named cases falls through to default, which greys out every geometry
            // control.
            switch ((GeometryEngine) paramWarpMode.Value)
            {
                // Rotation mode makes the rotation heading, rotation and pincushion editable.
                // Keystone, the four-corner coordinates and the warp map stay disabled.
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

                // In keystone mode, headingRotation and paramPincushion stay enabled while
                // paramRotation is disabled. Pincushion therefore stays editable alongside the two
                // keystone values.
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

                // Four-corner mode enables only the cornerstone heading and its eight X/Y corner
                // coordinates. Rotation, pincushion and keystone are all disabled.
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

                // Warp mode leaves only the warp map selector editable.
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

                // An unrecognised mode disables the warp map, keystone, rotation, pincushion and
                // all corner controls.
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
        /// All size and position controls follow the master enable flag.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            var state = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = state;
            paramHPos.Enabled = state;
            paramVPos.Enabled = state;
            paramHSize.Enabled = state;
            paramAspectLock.Enabled = state;
            // Vertical size also needs the aspect lock to be off. For example, with enable on and
            // lock on, HSize is editable but VSize is greyed. This method must run again whenever
            // the lock changes.
            paramVSize.Enabled = state && !paramAspectLock.Value;
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // NO support for PIP mode
            var PIPEnabled = false;
            // PIPEnabled is a constant false. The PIP link and pane are therefore always disabled,
            // and every edge blend link and pane below is always enabled.
            linkPIPMode.Enabled = PIPEnabled;
            taskPanePIP.Enabled = PIPEnabled;

            // edgeblend config
            linkEdgeBlend.Enabled = PIPEnabled == false;
            taskPaneEB.Enabled = PIPEnabled == false;
            taskPaneEBBLU.Enabled = PIPEnabled == false;
            taskPaneEBBLUR.Enabled = PIPEnabled == false;
            taskPaneEBWidth.Enabled = PIPEnabled == false;

            var vsv = _selectedProjector.GetVideoSoftwareVersion();
            var boardId = _selectedProjector.GetVideoBoardId();
            // The scaler is editable if the video software version is at least 30, or if the board
            // id sorts at or after "D" by culture-sensitive string comparison. For example,
            // version 29.5 with board "C" gives disabled, while board "D" or "E" gives enabled.
            paramScalerEnabled.Enabled = _scalerSupported = (vsv >= 30M) || (boardId.CompareTo("D") < 0 ? false : true);
            // This uses the same test as the line above. UpdateGeometryConfigTaskPaneUI later sets
            // this control from the scaler checkbox instead.
            paramScalerCoords.Enabled = (vsv >= 30M) || (boardId.CompareTo("D") < 0 ? false : true);
        }

        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Outside the edge blend system configuration the method returns at once, and all edge
            // blend controls keep whatever state they had.
            if (_selectedProjector.SystemConfig != SystemConfig.EdgeBlend)
            {
                return;
            }
            // Every mode other than Off counts as on. The S-curve level needs exactly On, so any
            // other non-Off mode enables everything except the S-curve.
            var isOn = (paramEBMode.Value != (int)EdgeBlendMode.Off);
            paramEBSCurveLevel.Enabled = paramEBMode.Value == (int)EdgeBlendBlending.SCurve;
            paramEBSegmentation.Enabled = isOn;
            paramEBArrayWidth.Enabled = isOn;
            paramEBArrayHeight.Enabled = isOn;
            paramEBVPosition.Enabled = isOn;
            paramEBHPosition.Enabled = isOn;
            linkEBBLURegion.Enabled = isOn;
            linkEBBLURRegion.Enabled = isOn;
            linkEBWidthRegion.Enabled = isOn;

            var ebMask = 0x10;
            // When the mode is Off, the mask stays 16 and the width and region controls below
            // are disabled.
            if (isOn)
            {
                // The mask is built from the array width and height and this projector's vertical
                // and horizontal position. Each width, blend and region control is then enabled or
                // disabled against that mask.
                ebMask = GetEdgeBlendMask(paramEBArrayWidth.Value,
                    paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
            }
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

        internal void UpdateGeometryConfigTaskPaneUI()
        {
            // Scaler coordinates are editable only while the scaler itself is supported and on.
            paramScalerCoords.Enabled = _scalerSupported && paramScalerEnabled.Value;
        }

        private bool _scalerSupported = false;
    }
}
