/*
 * Sets which controls in this projector's task panes are enabled, based on the values currently
 * selected. There is one Update method per pane. Each reads the value of one or more param
 * controls and writes Enabled flags; none of them changes a parameter value. The PIP and
 * edge-blend methods also check _selectedProjector.SystemConfig and do nothing unless the
 * projector is in the matching configuration. UpdateSystemConfigTaskPaneUI switches between those
 * two groups using paramSystemConfig instead.
 */
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite660
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// paramInput.Value is read through Input2D when the parameter is the Input2D command, and
        /// through Input3D otherwise. The same integer can name different inputs in the two
        /// enumerations, so the branch decides how the value is read. Any parameter other than
        /// Input2D falls into the 3D branch.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                var value = paramInput.Value;

                // The test pattern selector is usable only while the test pattern input is
                // selected. Every other input disables it.
                if (value == (int) Input2D.TestPattern)
                {
                    paramTestPattern.Enabled = true;
                }
                else
                {
                    paramTestPattern.Enabled = false;
                }

                // All three VGA setup links always change together, so they all stay in the same
                // state from any pane.
                if (value == (int) Input2D.VGA)
                {
                    linkVGASetup.Enabled = true;
                    linkInputVGASetup.Enabled = true;
                    linkSetupVGA.Enabled = true;
                }
                else
                {
                    linkVGASetup.Enabled = false;
                    linkInputVGASetup.Enabled = false;
                    linkSetupVGA.Enabled = false;
                }
            }
            else // 3D
            {
                var value = paramInput.Value;

                // This mirrors the 2D branch, but compares against the Input3D values.
                if (value == (int) Input3D.TestPattern)
                {
                    paramTestPattern.Enabled = true;
                }
                else
                {
                    paramTestPattern.Enabled = false;
                }

                if (value == (int) Input3D.VGA)
                {
                    linkVGASetup.Enabled = true;
                    linkInputVGASetup.Enabled = true;
                    linkSetupVGA.Enabled = true;
                }
                else
                {
                    linkVGASetup.Enabled = false;
                    linkInputVGASetup.Enabled = false;
                    linkSetupVGA.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The colour max link is enabled only for the two user gamut tables. Every other table
        /// value disables it.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            if (paramGamutTable.Value == (int) Gamut.User1 || paramGamutTable.Value == (int) Gamut.User2)
            {
                linkColorColorMax.Enabled = true;
            }
            else
            {
                linkColorColorMax.Enabled = false;
            }
        }

        /// <summary>
        /// If the selected projector is not Primary, nothing here changes and the PIP controls keep
        /// whatever state they had. UpdateSystemConfigTaskPaneUI handles disabling the PIP pane
        /// itself.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                bool enabled = paramPIPMode.Value != (int) PipMode.Off;
                paramPIPInput.Enabled = enabled;
                paramPIPSize.Enabled = enabled;
                paramPIPPosition.Enabled = enabled;
                // The custom offsets need PIP on and the Custom position. For example, PIP on with
                // a preset position enables input, size and position but leaves both offsets
                // disabled.
                paramPIPCustomHPosition.Enabled = enabled && paramPIPPosition.Value == (int) PipPosition.FreeHV;
                paramPIPCustomVPosition.Enabled = enabled && paramPIPPosition.Value == (int) PipPosition.FreeHV;
            }
        }

        /// <summary>
        /// The compensation level is editable only in Level mode.
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
            if (paramLampCompMode.Value == (int) CompensationMode.Manual)
            {
                paramLampCompLevel.Enabled = true;
            }
            else
            {
                paramLampCompLevel.Enabled = false;
            }

            // Refresh repaints the level control every time this runs, whether or not its Enabled
            // state changed.
            paramLampCompLevel.Refresh();
        }

        internal void UpdateWarpTaskPaneUI()
        {
            // Each geometry engine enables its own group of controls and disables the others. A
            // value outside the four known engines reaches the default branch, which disables
            // everything.
            switch ((GeometryEngine) paramWarpMode.Value)
            {
                // In Rotation mode, the rotation heading, rotation value and pincushion are
                // enabled.
                case GeometryEngine.Rotation:
                    paramWarpMap.Enabled = false;
                    // Keystone
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;
                    // Rotation
                    headingRotation.Enabled = true;
                    paramRotation.Enabled = true;
                    paramPincushion.Enabled = true;
                    // Cornerstone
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
                // In Keystone mode, the rotation heading and pincushion stay enabled, but the
                // rotation value itself is disabled. So pincushion is available in both Rotation
                // and Keystone modes.
                case GeometryEngine.Keystone:
                    paramWarpMap.Enabled = false;
                    // Keystone
                    headingKeystone.Enabled = true;
                    paramHKeyStone.Enabled = true;
                    paramVKeystone.Enabled = true;
                    // Rotation
                    headingRotation.Enabled = true;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = true;
                    // Cornerstone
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
                // Corner mode enables the eight cornerstone coordinates, an X and a Y for each of
                // the four corners, and nothing else.
                case GeometryEngine.Corner4:
                    paramWarpMap.Enabled = false;
                    // Keystone
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;
                    // Rotation
                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;
                    // Cornerstone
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
                // Warp mode enables only the warp map selector.
                case GeometryEngine.Warp:
                    paramWarpMap.Enabled = true;
                    // Keystone
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;
                    // Rotation
                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;
                    // Cornerstone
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
                // An unrecognised engine value leaves every geometry control disabled, including
                // the warp map.
                default:
                    paramWarpMap.Enabled = false;
                    // Keystone
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;
                    // Rotation
                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;
                    // Cornerstone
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

        internal void UpdateBlankingTaskPaneUI()
        {
            // The enable switch gates all four edge blanking amounts together.
            bool enabled = paramBlankingEnable.Value;
            paramBlankingL.Enabled = enabled;
            paramBlankingT.Enabled = enabled;
            paramBlankingR.Enabled = enabled;
            paramBlankingB.Enabled = enabled;
        }

        internal void UpdateSizePositionTaskPaneUI()
        {
            // The enable switch gates the scope, position, size and aspect lock controls.
            bool enabled = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = enabled;
            paramHPos.Enabled = enabled;
            paramVPos.Enabled = enabled;
            paramHSize.Enabled = enabled;
            paramAspectLock.Enabled = enabled;
            // Vertical size needs size/position enabled and the aspect lock off. The lock value is
            // read at call time, so toggling the lock only affects VSize once this method runs
            // again.
            paramVSize.Enabled = enabled && !paramAspectLock.Value;
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // Primary enables the PIP link and pane and disables every edge-blend link and pane.
            // Any other configuration does the reverse, so the two groups are never enabled
            // together.
            var enabled = paramSystemConfig.Value == (int) SystemConfig.PIP;

            linkPIPMode.Enabled = enabled;
            taskPanePIP.Enabled = enabled;

            linkEdgeBlend.Enabled = !enabled;
            taskPaneEB.Enabled = !enabled;
            taskPaneEBBLU.Enabled = !enabled;
            taskPaneEBBLUR.Enabled = !enabled;
            taskPaneEBWidth.Enabled = !enabled;
        }

        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // This only runs in the EdgeBlend configuration. In any other configuration the
            // edge-blend controls keep their previous state, and their panes are disabled by
            // UpdateSystemConfigTaskPaneUI.
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Every edge-blend control below, except the S-curve level, follows whether the
                // mode is Off.
                var enabled = paramEBMode.Value != (int) EdgeBlendMode.Off;

                // The S-curve level depends only on SCurve mode. It is set independently of
                // the enabled flag above.
                paramEBSCurveLevel.Enabled = paramEBMode.Value == (int) EdgeBlendBlending.SCurve;
                paramEBSegmentation.Enabled = enabled;
                paramEBArrayWidth.Enabled = enabled;
                paramEBArrayHeight.Enabled = enabled;
                paramEBVPosition.Enabled = enabled;
                paramEBHPosition.Enabled = enabled;
                linkEBBLURegion.Enabled = enabled;
                linkEBBLURRegion.Enabled = enabled;
                linkEBWidthRegion.Enabled = enabled;

                // The mask starts at 16 and is replaced only when blending is on. When the mode is
                // Off, mask 16 disables the width and BLU controls.
                int mask = EBMASK_NONE;
                {
                    // GetEdgeBlendMask computes the mask from the array width and height and this
                    // projector's vertical and horizontal position in the array. Each width and
                    // BLU control then gets its state from EnableEdgeBlendControl using that
                    // single mask.
                    if (enabled)
                        mask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value,
                                                paramEBHPosition.Value);
                    // The four blend widths, one per edge, are checked against the same mask.
                    EnableEdgeBlendControl(paramEBWidthL, mask);
                    EnableEdgeBlendControl(paramEBWidthT, mask);
                    EnableEdgeBlendControl(paramEBWidthR, mask);
                    EnableEdgeBlendControl(paramEBWidthB, mask);

                    // The BLU level controls, including the unblended one, are checked against the
                    // same mask.
                    EnableEdgeBlendControl(paramEBBLUT, mask);
                    EnableEdgeBlendControl(paramEBBLUTL, mask);
                    EnableEdgeBlendControl(paramEBBLUTR, mask);
                    EnableEdgeBlendControl(paramEBBLUB, mask);
                    EnableEdgeBlendControl(paramEBBLUBL, mask);
                    EnableEdgeBlendControl(paramEBBLUBR, mask);
                    EnableEdgeBlendControl(paramEBBLUML, mask);
                    EnableEdgeBlendControl(paramEBBLUMR, mask);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, mask);

                    // The region corner coordinates come in X/Y pairs, numbered 1 to 4, and each
                    // coordinate is checked against the mask separately.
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
    }
}
