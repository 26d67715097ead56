/*
 * Keeps the enabled state of the projector settings controls in step with the settings that govern
 * them. Each Update…TaskPaneUI method reads the current value of one or more controls, or the
 * selected projector's configuration and video firmware version, and switches dependent headings,
 * parameters, links and panes on or off. The methods keep no state of their own beyond the form's
 * controls and _selectedProjector, so each can be called again whenever its inputs change. A
 * projector must be selected before the system-config and edge-blend updates run, because both
 * dereference _selectedProjector.
 */
namespace DRATEREX.Controls.Insight4KLEDIR
{
    using System.Windows.Forms;
    using DRATEREX.Custom.Controls;
    using DRATEREX.PlugIn;
    using DRATEREX.Projector.Insight4KLEDIR;
    using DRATEREX.Projector.Warp;
    using DRATEREX.Shared;

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Maps the chosen geometry engine to the adjustment controls it uses. Every case sets
        /// every control, so no enabled state from a previous mode is left behind. Quickwarp
        /// enables rotation and pincushion. DynamicWarp enables keystone and pincushion under the
        /// rotation heading but leaves rotation itself off. Cornerstone enables only the four
        /// corner X/Y pairs. WarpMap enables only the warp map selector. Any other value disables
        /// them all.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // The cast reads paramWarpMode as a GeometryEngine, and any number that matches none
            // of the listed members falls to the default branch.
            switch ((GeometryEngine)paramWarpMode.Value)
            {
                case GeometryEngine.Quickwarp:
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
                case GeometryEngine.DynamicWarp:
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
                case GeometryEngine.Cornerstone:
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
                case GeometryEngine.WarpMap:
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
        /// Size and position controls follow the master enable switch. Vertical size is also locked
        /// while aspect lock is on, so with enable true and aspect lock true, horizontal size is
        /// the only size control that stays editable.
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

        /// <summary>
        /// Enables the configuration links and panes for the system mode, and gates the geometry
        /// and scaler controls on the projector's video firmware version.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // Because pipEnabled is false here, the PIP link and pane are always disabled and
            // every edge blend link and pane is always enabled.
            bool pipEnabled = false;
            linkPIPMode.Enabled = pipEnabled;
            taskPanePIP.Enabled = pipEnabled;

            linkEdgeBlend.Enabled = !pipEnabled;
            taskPaneEB.Enabled = !pipEnabled;
            taskPaneEBBLU.Enabled = !pipEnabled;
            taskPaneEBBLUR.Enabled = !pipEnabled;
            taskPaneEBWidth.Enabled = !pipEnabled;

            // The version is compared as a decimal, so 29.9 disables the geometry link and both
            // scaler controls, while 30 or higher enables them. UpdateGeometryConfigTaskPaneUI
            // also sets paramScalerCoords.Enabled, so whichever of the two runs last decides that
            // control.
            var videoSoftwareVersion = _selectedProjector.GetVideoSoftwareVersion();
            linkGeometry.Enabled = videoSoftwareVersion >= 30m;
            paramScalerEnabled.Enabled = videoSoftwareVersion >= 30m;
            paramScalerCoords.Enabled = videoSoftwareVersion >= 30m;
        }

        /// <summary>
        /// Acts only when the selected projector's system configuration is EdgeBlend; otherwise
        /// every control below keeps its previous enabled state.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // A mode of 0 turns the layout, segmentation and region links off.
                // paramEBSCurveLevel is enabled only for mode 1, so any other non-zero mode
                // enables the layout controls but not that level.
                bool enabled = paramEBMode.Value != 0;

                paramEBSCurveLevel.Enabled = paramEBMode.Value == 1;
                paramEBSegmentation.Enabled = enabled;
                paramEBArrayWidth.Enabled = enabled;
                paramEBArrayHeight.Enabled = enabled;
                paramEBVPosition.Enabled = enabled;
                paramEBHPosition.Enabled = enabled;
                linkEBBLURegion.Enabled = enabled;
                linkEBBLURRegion.Enabled = enabled;
                linkEBWidthRegion.Enabled = enabled;

                var mask = 16;
                // The mask is computed only while blending is on; with mode 0 the per-edge width
                // and black level controls get mask 16 and are disabled.
                if (enabled)
                {
                    // The mask is built from the array width and height and this projector's
                    // vertical and horizontal position within the array. Each width and black
                    // level control then sets its own enabled state from that same mask.
                    mask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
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
        /// Scaler coordinates follow the scaler on/off switch alone, with no firmware check, so on
        /// firmware below 30 this call can re-enable them after UpdateSystemConfigTaskPaneUI has
        /// disabled them.
        /// </summary>
        internal void UpdateGeometryConfigTaskPaneUI()
        {
            paramScalerCoords.Enabled = paramScalerEnabled.Value;
        }
    }
}
