/*
 * Keeps this projector's task panes consistent by enabling or disabling dependent controls
 * according to the values currently shown in other parameter controls. Each update method reads
 * one or more parameter values and sets the Enabled flags for one pane. The methods share only the
 * control fields and the selected projector. They do not call one another, so each one has to be
 * called again whenever a value it reads changes. The picture-in-picture and edge-blend methods
 * return without doing anything unless the projector's system configuration matches their mode.
 */
#region

using System.Windows.Forms;
using DRATEREX.Tools;

#endregion

namespace DRATEREX.Projector.Model.HIGHlite8000Quaralin
{
    /// <summary>
    /// User control containing the various task controls available to this projector class.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private Methods

        /// <summary>
        /// Makes the test pattern control and the three VGA setup links follow the selected input
        /// index.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            // Both input parameter kinds use the same index rules, so the result depends only on
            // paramInput.Value.
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                int index = paramInput.Value;

                // Only index 8 enables the test pattern control, and every other index disables
                // it.
                if (index == 8)
                {
                    paramTestPattern.Enabled = true;
                }
                else
                {
                    paramTestPattern.Enabled = false;
                }

                // Only index 4 enables all three VGA setup links together. For example, index 8
                // enables the test pattern control but leaves the VGA links disabled.
                if (index == 4)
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
                int index = paramInput.Value;

                if (index == 8)
                {
                    paramTestPattern.Enabled = true;
                }
                else
                {
                    paramTestPattern.Enabled = false;
                }

                if (index == 4)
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
            // Only gamut table values 8 and 9 enable the ColorMax link, and every other value
            // disables it.
            if ((paramGamutTable.Value == 8) || (paramGamutTable.Value == 9))
            {
                linkColorColorMax.Enabled = true;
            }
            else
            {
                linkColorColorMax.Enabled = false;
            }
        }

        /// <summary>
        /// Enables the picture-in-picture controls only while the PIP mode is non-zero.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            // Runs only when the projector's system configuration is 0, which is the value that
            // also enables the PIP pane in UpdateSystemConfigTaskPaneUI. Under any other
            // configuration the PIP controls keep whatever state they had.
            if ((int)_selectedProjector.SystemConfig == 0)
            {
                bool enableControls = paramPIPMode.Value != 0;

                paramPIPInput.Enabled = enableControls;
                paramPIPSize.Enabled = enableControls;
                paramPIPPosition.Enabled = enableControls;
                // The custom horizontal and vertical positions need PIP to be on and the position
                // value to be 4. With mode 0 they stay disabled even when the position is 4.
                paramPIPCustomHPosition.Enabled = enableControls && (paramPIPPosition.Value == 4);
                paramPIPCustomVPosition.Enabled = enableControls && (paramPIPPosition.Value == 4);
            }
        }

        /// <summary>
        /// Enables the compensation level only in compensation mode 1.
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
            if (paramLampCompMode.Value == 1)
            {
                paramLampCompLevel.Enabled = true;
            }
            else
            {
                paramLampCompLevel.Enabled = false;
            }

            // Repaints the level control at once so its new enabled state is visible straight
            // away.
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Enables exactly one group of geometry controls for the selected geometry engine.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // The integer parameter value is cast straight to the engine enum. Values outside the
            // four named cases fall through to default.
            switch ((DRATEREX.Projector.Warp.GeometryEngine)paramWarpMode.Value)
            {
            // Rotation enables its heading, the rotation value and pincushion. Keystone, corner
            // and warp-map controls are disabled.
            case DRATEREX.Projector.Warp.GeometryEngine.Rotation: // Rotation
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

            // Keystone enables both keystone values and pincushion. The rotation heading stays
            // enabled but the rotation value itself is disabled.
            case DRATEREX.Projector.Warp.GeometryEngine.Keystone: // Keystone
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

            // 4Corner enables only the cornerstone heading and the eight corner coordinates.
            // Pincushion is disabled in this mode.
            case DRATEREX.Projector.Warp.GeometryEngine.Corner4: // 4Corner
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

            // Warp enables only the warp map selector.
            case DRATEREX.Projector.Warp.GeometryEngine.Warp: // WARP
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

            // Any unrecognised engine value disables every geometry control.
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
            // All four blanking edges follow the single enable switch.
            bool enableControls = paramBlankingEnable.Value;

            paramBlankingL.Enabled = enableControls;
            paramBlankingT.Enabled = enableControls;
            paramBlankingR.Enabled = enableControls;
            paramBlankingB.Enabled = enableControls;
        }

        internal void UpdateSizePositionTaskPaneUI()
        {
            // Scope, position, horizontal size and the aspect lock itself follow only the enable
            // switch.
            bool enableControls = paramSizePosEnable.Value;

            paramSizePosScope.Enabled = enableControls;
            paramHPos.Enabled = enableControls;
            paramVPos.Enabled = enableControls;
            paramHSize.Enabled = enableControls;
            paramAspectLock.Enabled = enableControls;
            // Vertical size also needs the aspect lock to be off. For example, with the switch
            // enabled and the lock on, horizontal size is enabled and vertical size is disabled.
            paramVSize.Enabled = enableControls && !paramAspectLock.Value;
        }

        /// <summary>
        /// Makes picture-in-picture and edge blending mutually exclusive in the panel.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // A value of 0 enables the PIP link and pane and disables the edge-blend link and all
            // four edge-blend panes. Any other value does the reverse, so the two groups are never
            // enabled at the same time.
            bool systemConfigEB = paramSystemConfig.Value == 0;
            linkPIPMode.Enabled = systemConfigEB;
            taskPanePIP.Enabled = systemConfigEB;
            linkEdgeBlend.Enabled = !systemConfigEB;
            taskPaneEB.Enabled = !systemConfigEB;
            taskPaneEBBLU.Enabled = !systemConfigEB;
            taskPaneEBBLUR.Enabled = !systemConfigEB;
            taskPaneEBWidth.Enabled = !systemConfigEB;
        }

        /// <summary>
        /// Enables the edge-blend settings for the selected blend mode and array layout.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Nothing changes unless the projector is in the edge-blend configuration. Otherwise
            // every control here keeps its previous state.
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Mode 0 turns edge blending off, and any non-zero mode turns on the array and
                // region controls.
                bool enableControls = paramEBMode.Value != 0;

                // The S-curve level applies only to mode 1. With mode 2, for example, the array
                // controls are enabled but the S-curve level is disabled.
                paramEBSCurveLevel.Enabled = paramEBMode.Value == 1;
                paramEBSegmentation.Enabled = enableControls;
                paramEBArrayWidth.Enabled = enableControls;
                paramEBArrayHeight.Enabled = enableControls;
                paramEBVPosition.Enabled = enableControls;
                paramEBHPosition.Enabled = enableControls;
                linkEBBLURegion.Enabled = enableControls;
                linkEBBLURRegion.Enabled = enableControls;
                linkEBWidthRegion.Enabled = enableControls;

                int mask = 16;

                // The mask is computed only while blending is on. In mode 0 it stays 16, which
                // disables the per-edge controls.
                {
                    // Builds one mask from the array width, array height, vertical position and
                    // horizontal position, in that order. Every per-edge control below receives
                    // the same mask.
                    if (enableControls)
                        mask = GetEdgeBlendMask(
                            paramEBArrayWidth.Value,
                            paramEBArrayHeight.Value,
                            paramEBVPosition.Value,
                            paramEBHPosition.Value);

                    // Applies the mask to the four blend-width edges.
                    EnableEdgeBlendControl(paramEBWidthL, mask);
                    EnableEdgeBlendControl(paramEBWidthT, mask);
                    EnableEdgeBlendControl(paramEBWidthR, mask);
                    EnableEdgeBlendControl(paramEBWidthB, mask);

                    // Applies the mask to the nine black-level-uplift areas.
                    EnableEdgeBlendControl(paramEBBLUT, mask);
                    EnableEdgeBlendControl(paramEBBLUTL, mask);
                    EnableEdgeBlendControl(paramEBBLUTR, mask);
                    EnableEdgeBlendControl(paramEBBLUB, mask);
                    EnableEdgeBlendControl(paramEBBLUBL, mask);
                    EnableEdgeBlendControl(paramEBBLUBR, mask);
                    EnableEdgeBlendControl(paramEBBLUML, mask);
                    EnableEdgeBlendControl(paramEBBLUMR, mask);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, mask);

                    // Applies the mask to the X and Y coordinates of the four region corners.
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

        #endregion
    }
}
