/*
 * Turns the task pane's parameter controls and links on or off so that only settings that fit the
 * current choices can be edited. Each internal Update...TaskPaneUI method reads a few selector
 * values and sets Enabled on the controls that depend on them. None of these methods writes a
 * parameter value back. The selectors are input, gamut table, PIP mode, lamp compensation mode,
 * geometry engine, blanking and size/position switches, system config and edge-blend mode. The PIP
 * and edge-blend methods also check the selected projector's SystemConfig and change nothing when
 * it doesn't match. Whole panes for those features are switched by UpdateSystemConfigTaskPaneUI
 * instead.
 */
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan2D
{
    /// <summary>
    /// A control that provides the interface for Projector tasks.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Updates the state of the task pane for input related controls.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            // The Input2D check only selects which parameter the input selector is bound to. Both
            // branches apply the same rules to paramInput.Value, so the test pattern and VGA links
            // respond the same way either way.
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                // Worked cases: value 8 enables only the test pattern selector, and value 4
                // enables only the three VGA links. Any other value, for example 0, disables all
                // four.
                int inputIndex = paramInput.Value;

                //If selected input index is test pattern, allow usr to select the test pattern type
                if (inputIndex == 8) paramTestPattern.Enabled = true;
                else paramTestPattern.Enabled = false;

                //If the selected input is VGA, allow user to access VGA setup and input setup
                if (inputIndex == 4)
                {
                    // The three VGA links are always set together, so they can never show
                    // different states.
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
                // Same rules as the Input2D branch, read from the same paramInput.Value.
                int inputIndex = paramInput.Value;

                //If selected input index is test pattern, allow usr to select the test pattern type
                if (inputIndex == 8) paramTestPattern.Enabled = true;
                else paramTestPattern.Enabled = false;

                //If the selected input is VGA, allow user to access VGA setup and input setup
                if (inputIndex == 4)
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
        /// Updates the state of the task pane for color related controls.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            // Only gamut table values 8 and 9 enable the ColorMax link. Every other value,
            // including 0, disables it.
            if (paramGamutTable.Value == 8 ||
                paramGamutTable.Value == 9)
            {
                linkColorColorMax.Enabled = true;
            }
            else
            {
                linkColorColorMax.Enabled = false;
            }
        }

        /// <summary>
        /// Updates the state of the task pane for picture in picture controls.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            //PIP is system config dependent,
            //Only enable it in Normal mode
            if ((int)_selectedProjector.SystemConfig == 0)
            {
                // PIP mode 0 disables every PIP sub-setting, and any non-zero mode enables them.
                // When SystemConfig is not 0 nothing here runs, and the controls keep whatever
                // state they had.
                bool enable = paramPIPMode.Value != 0;

                paramPIPInput.Enabled = enable;
                paramPIPSize.Enabled = enable;
                paramPIPPosition.Enabled = enable;
                // The custom position fields need both PIP on and position value 4. For example,
                // mode 1 with position 2 enables input, size and position but leaves both custom
                // fields disabled.
                paramPIPCustomHPosition.Enabled = enable && paramPIPPosition.Value == 4;
                paramPIPCustomVPosition.Enabled = enable && paramPIPPosition.Value == 4;
            }
        }

        /// <summary>
        /// Updates the state of the task pane for lamp related controls.
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
            // Only compensation mode 1 makes the level editable. Every other mode value locks it.
            if (paramLampCompMode.Value == 1)
            {
                paramLampCompLevel.Enabled = true;
            }
            else
            {
                paramLampCompLevel.Enabled = false;
            }
            // Refresh repaints the level control at once, so its new enabled look shows without
            // waiting for the next paint cycle.
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Updates the state of the task pane for warp engine related controls.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // The warp mode value is cast straight to GeometryEngine. Every case assigns all
            // sixteen geometry controls, so no control keeps a state left over from the mode
            // selected before.
            switch ((GeometryEngine)paramWarpMode.Value)
            {
                // Rotation mode enables the rotation heading, rotation and pincushion, and locks
                // keystone, corners and map.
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

                // Keystone mode enables both keystone values and pincushion. The rotation heading
                // stays enabled here while the rotation value itself is locked.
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

                // Corner4 mode enables only the cornerstone heading and all eight corner
                // coordinates.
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

                // Any value that matches none of the named engines lands here, including one
                // outside the enum, and every geometry control is disabled.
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
        /// Updates the state of the task pane for blanking controls.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            // One on/off value gates all four blanking margins together.
            bool enable = paramBlankingEnable.Value;

            paramBlankingL.Enabled = enable;
            paramBlankingT.Enabled = enable;
            paramBlankingR.Enabled = enable;
            paramBlankingB.Enabled = enable;
        }

        /// <summary>
        /// Updates the state of the task pane for size and position controls.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            // With size/position on and aspect lock true, HSize is editable but VSize is locked;
            // clearing the lock enables VSize. This method must run again when paramAspectLock
            // changes, because VSize depends on it.
            bool enable = paramSizePosEnable.Value;

            paramSizePosScope.Enabled = enable;
            paramHPos.Enabled = enable;
            paramVPos.Enabled = enable;                       
            paramHSize.Enabled = enable;
            paramAspectLock.Enabled = enable;
            paramVSize.Enabled = enable && !paramAspectLock.Value;
        }

        /// <summary>
        /// Updates the state of the task pane based on the system config control.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // Config value 0 counts as normal: the PIP link and pane are enabled and every
            // edge-blend pane is disabled. Any other config value reverses both groups.
            bool isNormal = paramSystemConfig.Value == 0;

            // PIP and edge blend always take opposite flags, so both groups are never enabled at
            // the same time.
            linkPIPMode.Enabled = isNormal;
            taskPanePIP.Enabled = isNormal;
            linkEdgeBlend.Enabled = !isNormal;
            taskPaneEB.Enabled = !isNormal;
            taskPaneEBBLU.Enabled = !isNormal;
            taskPaneEBBLUR.Enabled = !isNormal;
            taskPaneEBWidth.Enabled = !isNormal;
        }

        /// <summary>
        /// Updates the state of the task pane for edgeblend controls.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Runs only when the projector's stored config is EdgeBlend. In any other config, no
            // control changes here.
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Mode 0 turns edge blending off. Only mode 1 enables the S-curve level, so for
                // example mode 2 enables the array and region settings but not the S-curve level.
                bool enable = paramEBMode.Value != 0;

                paramEBSCurveLevel.Enabled = paramEBMode.Value == 1;
                paramEBSegmentation.Enabled = enable;
                paramEBArrayWidth.Enabled = enable;
                paramEBArrayHeight.Enabled = enable;
                paramEBVPosition.Enabled = enable;
                paramEBHPosition.Enabled = enable;
                linkEBBLURegion.Enabled = enable;
                linkEBBLURRegion.Enabled = enable;
                linkEBWidthRegion.Enabled = enable;

                // The mask starts at 16 and is replaced only when blending is enabled. The
                // per-region controls below are updated with it either way, so 16 disables them.
                int mask = 16;

                if (enable)
                {                    
                    // The mask is built from array width, array height, vertical position and
                    // horizontal position, in that order. The same mask is then passed to every
                    // region control, so all of them are judged against one array layout.
                    mask = GetEdgeBlendMask
                    (
                        paramEBArrayWidth.Value,
                        paramEBArrayHeight.Value,
                        paramEBVPosition.Value,
                        paramEBHPosition.Value
                    );
                }

                    //Enable/disable all edgeblend controls
                    EnableEdgeBlendControl(paramEBWidthL, mask);
                    EnableEdgeBlendControl(paramEBWidthT, mask);
                    EnableEdgeBlendControl(paramEBWidthR, mask);
                    EnableEdgeBlendControl(paramEBWidthB, mask);

                    // Each blend-level control is passed separately with the mask, so each one's
                    // enabled state comes from its own EnableEdgeBlendControl call.
                    EnableEdgeBlendControl(paramEBBLUT, mask);
                    EnableEdgeBlendControl(paramEBBLUTL, mask);
                    EnableEdgeBlendControl(paramEBBLUTR, mask);

                    EnableEdgeBlendControl(paramEBBLUB, mask);
                    EnableEdgeBlendControl(paramEBBLUBL, mask);
                    EnableEdgeBlendControl(paramEBBLUBR, mask);

                    EnableEdgeBlendControl(paramEBBLUML, mask);
                    EnableEdgeBlendControl(paramEBBLUMR, mask);

                    EnableEdgeBlendControl(paramEBBLUUnBlended, mask);

                    // The eight coordinate controls are handled one by one like the others, each
                    // with the same mask.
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
