/*
 * Enables and disables the projector setting controls so that only the ones relevant to the
 * current choices can be edited. Each update method reads the current value of one or more
 * parameter controls and copies a yes-or-no result onto the Enabled flags of the dependent
 * controls, links and panes. The PIP and edge-blend updates also check the selected projector's
 * system configuration, and do nothing outside their own configuration. The methods share no state
 * other than these controls and _selectedProjector, return nothing, and can be called in any
 * order.
 */
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Mercury9302D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Ties the test-pattern control and the three VGA setup links to the chosen input value.
        /// Both branches of the Parameter check set the same controls from the same value.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                int input = paramInput.Value;
                // Only input value 8 enables the test pattern. For example, input 3 disables it,
                // and so do 4 and 9.
                if (input == 8) paramTestPattern.Enabled = true; else paramTestPattern.Enabled = false;
                // Input value 4 is the only value that enables all three VGA setup links together.
                // Every other input disables all three.
                if (input == 4)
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
            else
            {
                int input = paramInput.Value;
                if (input == 8) paramTestPattern.Enabled = true; else paramTestPattern.Enabled = false;
                if (input == 4)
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

        internal void UpdateColorTaskPaneUI()
        {
            // Only gamut table values 8 and 9 enable the ColorMax link. Any other table value,
            // including 0, disables it.
            if (paramGamutTable.Value == 8 || paramGamutTable.Value == 9) linkColorColorMax.Enabled = true; else linkColorColorMax.Enabled = false;
        }

        internal void UpdatePIPTaskPaneUI()
        {
            // The PIP controls are only updated when the projector's system configuration casts to
            // 0. In any other configuration they keep whatever Enabled state they had before;
            // UpdateSystemConfigTaskPaneUI disables the PIP pane as a whole in that case.
            if ((int)_selectedProjector.SystemConfig == 0)
            {
                // A PIP mode of 0 disables all of the PIP settings. Any nonzero mode enables
                // input, size and position.
                bool pipOn = (paramPIPMode.Value != (int)PipMode.Off);
                paramPIPInput.Enabled = pipOn;
                paramPIPSize.Enabled = pipOn;
                paramPIPPosition.Enabled = pipOn;
                // The custom horizontal and vertical offsets need both PIP on and position value
                // 4. For example, mode 1 with position 2 leaves them disabled.
                paramPIPCustomHPosition.Enabled = (pipOn && paramPIPPosition.Value == (int)PipPosition.FreeHV);
                paramPIPCustomVPosition.Enabled = (pipOn && paramPIPPosition.Value == (int)PipPosition.FreeHV);
            }
        }

        internal void UpdateLampTaskPaneUI()
        {
            // Compensation level is editable only when compensation mode is 1. Any other mode
            // disables it.
            if (paramLampCompMode.Value == 1) paramLampCompLevel.Enabled = true;
            else paramLampCompLevel.Enabled = false;
            // Refresh repaints the level control straight away, so its enabled or disabled look
            // shows without waiting for the next paint.
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Every branch sets all sixteen geometry controls, so changing mode never leaves controls
        /// from the previous mode enabled. To add a control to this group, set it in every case,
        /// including default.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // The integer value of the mode control is cast to GeometryEngine. A value that
            // matches no listed member falls to default, which disables everything.
            switch ((GeometryEngine)paramWarpMode.Value)
            {
                // Rotation mode enables the rotation angle and pincushion under the rotation
                // heading. Keystone and corner controls are disabled.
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
                // Keystone mode enables both keystone axes. It keeps the rotation heading and
                // pincushion enabled but disables the rotation angle itself.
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
                // Four-corner mode enables the X and Y of all four corners and disables keystone,
                // rotation and pincushion.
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
                // Warp mode enables only the warp map selector.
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

        internal void UpdateBlankingTaskPaneUI()
        {
            // All four blanking edges follow the single enable flag together.
            bool blankingEnabled = paramBlankingEnable.Value;
            paramBlankingL.Enabled = blankingEnabled;
            paramBlankingT.Enabled = blankingEnabled;
            paramBlankingR.Enabled = blankingEnabled;
            paramBlankingB.Enabled = blankingEnabled;
        }

        internal void UpdateSizePositionTaskPaneUI()
        {
            // With size and position off, every control here is disabled, whatever the aspect lock
            // holds.
            bool sizePosEnabled = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = sizePosEnabled;
            paramHPos.Enabled = sizePosEnabled;
            paramVPos.Enabled = sizePosEnabled;
            paramHSize.Enabled = sizePosEnabled;
            paramAspectLock.Enabled = sizePosEnabled;
            // Vertical size is editable only when size and position is on and aspect lock is off.
            // The lock's value is read even while the lock control itself is disabled.
            paramVSize.Enabled = (sizePosEnabled && !paramAspectLock.Value);
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // A system configuration value of 0 makes PIP available. Any other value makes the
            // edge-blend link and its four panes available instead, so the two groups are never
            // enabled at the same time.
            bool pipConfig = (paramSystemConfig.Value == (int)SystemConfig.PIP);
            linkPIPMode.Enabled = pipConfig;
            taskPanePIP.Enabled = pipConfig;
            linkEdgeBlend.Enabled = !pipConfig;
            taskPaneEB.Enabled = !pipConfig;
            taskPaneEBBLU.Enabled = !pipConfig;
            taskPaneEBBLUR.Enabled = !pipConfig;
            taskPaneEBWidth.Enabled = !pipConfig;
        }

        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Edge-blend controls are only updated in the EdgeBlend configuration. In any other
            // configuration nothing here changes.
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Any nonzero edge-blend mode enables the array layout and region links. The
                // S-curve level is enabled only for mode 1, so mode 2 enables the layout but not
                // the S-curve level.
                bool edgeBlendOn = (paramEBMode.Value != 0);
                paramEBSCurveLevel.Enabled = paramEBMode.Value == 1;
                paramEBSegmentation.Enabled = edgeBlendOn;
                paramEBArrayWidth.Enabled = edgeBlendOn;
                paramEBArrayHeight.Enabled = edgeBlendOn;
                paramEBVPosition.Enabled = edgeBlendOn;
                paramEBHPosition.Enabled = edgeBlendOn;
                linkEBBLURegion.Enabled = edgeBlendOn;
                linkEBBLURRegion.Enabled = edgeBlendOn;
                linkEBWidthRegion.Enabled = edgeBlendOn;

                // The mask starts at 16 and is only recomputed when a blend mode is active. With
                // mode 0, mask 16 disables the per-edge width and black-level controls below.
                int EdgeBlendMask = 16;
                if (edgeBlendOn)
                {
                    // The mask is computed once from array width, array height, vertical position
                    // and horizontal position, in that argument order. The same mask is then
                    // passed for every per-edge control.
                    EdgeBlendMask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
                }

                {

                    // Each width, black-level and region corner control is passed to
                    // EnableEdgeBlendControl with the same mask. To add a new edge control, add
                    // one more call with that mask.
                    EnableEdgeBlendControl(paramEBWidthL, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBWidthT, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBWidthR, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBWidthB, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUT, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUTL, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUTR, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUB, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUBL, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUBR, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUML, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUMR, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURTLX1, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURTLY1, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURTRX2, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURTRY2, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURBLX3, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURBLY3, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURBRX4, EdgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURBRY4, EdgeBlendMask);
                }
            }
        }
    }
}
