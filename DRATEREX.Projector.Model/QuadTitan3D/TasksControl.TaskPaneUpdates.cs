/*
 * Keeps this settings panel consistent by switching each dependent control's Enabled state from
 * the current value of the parameter control that governs it. Each Update...TaskPaneUI method
 * handles one pane and only writes Enabled flags, plus one repaint, so calling a method again with
 * unchanged values gives the same result, and the methods can run in any order. The
 * picture-in-picture and edge-blend methods also read _selectedProjector.SystemConfig, so they act
 * only while the selected projector is in the matching layout. UpdateSystemConfigTaskPaneUI
 * instead decides from the panel's own paramSystemConfig selector.
 */
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan3D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Sets test-pattern and VGA setup availability from the selected input value. Only value 8
        /// enables paramTestPattern, and only value 4 enables all three VGA setup links; every
        /// other value disables them. For example, input 4 turns the VGA links on and the test
        /// pattern off.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                // Test Pattern:
                switch (paramInput.Value)
                {
                    case 8:
                        paramTestPattern.Enabled = true;
                        break;
                    default:
                        paramTestPattern.Enabled = false;
                        break;
                }
                // This switch runs separately from the test-pattern switch, and no value matches
                // both rules, so one input value enables at most one of the two groups.
                switch (paramInput.Value)
                {
                    case 4:
                        linkVGASetup.Enabled = true;
                        linkInputVGASetup.Enabled = true;
                        linkSetupVGA.Enabled = true;
                        break;
                    default:
                        linkVGASetup.Enabled = false;
                        linkInputVGASetup.Enabled = false;
                        linkSetupVGA.Enabled = false;
                        break;
                }
            }
            else
            {
                // Test Pattern:
                switch (paramInput.Value)
                {
                    case 8:
                        paramTestPattern.Enabled = true;
                        break;
                    default:
                        paramTestPattern.Enabled = false;
                        break;
                }
                switch (paramInput.Value)
                {
                    case 4:
                        linkVGASetup.Enabled = true;
                        linkInputVGASetup.Enabled = true;
                        linkSetupVGA.Enabled = true;
                        break;
                    default:
                        linkVGASetup.Enabled = false;
                        linkInputVGASetup.Enabled = false;
                        linkSetupVGA.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Enables linkColorColorMax only when the gamut table value is 8 or 9; any other value,
        /// including 0, disables it.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            switch (paramGamutTable.Value)
            {
                case 8:
                case 9:
                    linkColorColorMax.Enabled = true;
                    break;
                default:
                    linkColorColorMax.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Acts only while the projector's stored layout casts to 0; in any other layout the PIP
        /// controls keep their current Enabled state. Inside, any non-zero PIP mode enables input,
        /// size and position, and the custom horizontal and vertical positions also need position
        /// value 4. Example: mode 2 with position 4 enables all five controls, while mode 0
        /// disables all five whatever the position.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            if ((int)_selectedProjector.SystemConfig == 0)
            {
                bool enable = (paramPIPMode.Value == 0) ? false : true;

                paramPIPInput.Enabled = enable;
                paramPIPSize.Enabled = enable;
                paramPIPPosition.Enabled = enable;

                // Both custom position fields use the same test, so they are always enabled or
                // disabled together.
                paramPIPCustomHPosition.Enabled = (enable && (paramPIPPosition.Value == 4));
                paramPIPCustomVPosition.Enabled = (enable && (paramPIPPosition.Value == 4));
            }
        }

        /// <summary>
        /// Only compensation mode 1 leaves the level editable; every other mode value disables it.
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
            // Greyout CI level, if compensation mode is not custom
            if (paramLampCompMode.Value == 1)
                paramLampCompLevel.Enabled = true;
            else
                paramLampCompLevel.Enabled = false;
            // In Windows Forms, Refresh invalidates the control and redraws it at once, so the
            // greyed or active look shows without waiting for the next paint.
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Casts the warp mode value to GeometryEngine and enables only the group that engine uses.
        /// Any value that matches none of the four named members falls to default, which disables
        /// every control in the pane. Each case writes all sixteen flags, so a new case must set
        /// every one, or controls keep the state left by the previous mode.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            switch ((GeometryEngine)paramWarpMode.Value)
            {
                // Rotation keeps rotation and pincushion active and disables the keystone, corner
                // and warp-map controls.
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
                // Keystone enables both keystone amounts and pincushion; the rotation heading
                // stays enabled while the rotation value itself is disabled.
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
                // Corner mode enables only the cornerstone heading and the eight param4Corner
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
                default:
                    // None:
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
        /// Enables all four blanking edges together from the single on/off switch; no edge has a
        /// rule of its own.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            bool enabled = paramBlankingEnable.Value;

            paramBlankingL.Enabled = enabled;
            paramBlankingT.Enabled = enabled;
            paramBlankingR.Enabled = enabled;
            paramBlankingB.Enabled = enabled;
        }

        /// <summary>
        /// The master switch enables scope, both positions, horizontal size and the aspect lock.
        /// Vertical size also needs the aspect lock off: switch on with lock on leaves VSize
        /// disabled, and switch on with lock off enables it.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            bool enabled = paramSizePosEnable.Value;

            paramSizePosScope.Enabled = enabled;
            paramHPos.Enabled = enabled;
            paramVPos.Enabled = enabled;

            paramHSize.Enabled = enabled;
            paramAspectLock.Enabled = enabled;

            paramVSize.Enabled = enabled && !paramAspectLock.Value;
        }

        /// <summary>
        /// Treats paramSystemConfig value 0 as the PIP layout and every other value as the
        /// edge-blend layout, so the PIP link and pane are always in the opposite state to the five
        /// edge-blend links and panes. Example: value 0 enables PIP and disables every edge-blend
        /// pane.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            var isPIP = (paramSystemConfig.Value == 0);

            linkPIPMode.Enabled = isPIP;
            taskPanePIP.Enabled = isPIP;

            linkEdgeBlend.Enabled = !isPIP;
            taskPaneEB.Enabled = !isPIP;

            taskPaneEBBLU.Enabled = !isPIP;
            taskPaneEBBLUR.Enabled = !isPIP;
            taskPaneEBWidth.Enabled = !isPIP;
        }

        /// <summary>
        /// Acts only when the selected projector's stored layout is SystemConfig.EdgeBlend; in any
        /// other layout nothing in this pane is changed.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Any non-zero blend mode enables the array and region controls, but the S-curve
                // level needs mode exactly 1. Mode 1 enables both, mode 2 enables the array
                // controls with the S-curve level off, and mode 0 disables both.
                var edgeBlendEnabled = (paramEBMode.Value == 0) ? false : true;
                paramEBSCurveLevel.Enabled = (paramEBMode.Value == 1) ? true : false;

                paramEBSegmentation.Enabled = edgeBlendEnabled;
                paramEBArrayWidth.Enabled = edgeBlendEnabled;
                paramEBArrayHeight.Enabled = edgeBlendEnabled;
                paramEBVPosition.Enabled = edgeBlendEnabled;
                paramEBHPosition.Enabled = edgeBlendEnabled;

                linkEBBLURegion.Enabled = edgeBlendEnabled;
                linkEBBLURRegion.Enabled = edgeBlendEnabled;
                linkEBWidthRegion.Enabled = edgeBlendEnabled;

                int mask = 16;

                // When blending is off, the mask stays 16, so the per-edge width and black-level
                // controls are disabled along with the links to their regions.
                if (edgeBlendEnabled)
                {
                    // The mask is built from the array width and height and this unit's vertical
                    // and horizontal position in the array, in that argument order. Every edge
                    // width and black-level control below is then passed to EnableEdgeBlendControl
                    // with the same mask value.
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
    }
}
