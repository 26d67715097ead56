/*
 * Enables and disables groups of projector settings controls from the current values of selector
 * controls, so that only the settings that apply to the chosen mode can be edited. Each Update
 * method reads one or more selector values, such as the input, warp mode or blend mode, and sets
 * Enabled on the dependent controls, headings, links or whole panes. The PIP and edge-blend
 * methods also read the selected projector's SystemConfig and change nothing outside their
 * matching configuration. The system configuration method switches the PIP panes against the
 * edge-blend panes. None of these methods change setting values; they only change which controls
 * accept input.
 */
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3303DPortrait
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region TaskPane UpdateUserInterface

        /// <summary>
        /// The input selector can carry either a 2D or a 3D input command, so each branch reads the
        /// value against its own enum. Both branches apply the same rule: the test pattern selector
        /// is enabled only for the test pattern input, and the three VGA setup links only for
        /// Computer1VGA.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            // Individually set the state for the controls on these panels that don't follow the standard or follow subsequent needs.
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                int value = paramInput.Value;
                if (value == (int)Input2D.TestPattern)
                {
                    paramTestPattern.Enabled = true;
                }
                else
                {
                    paramTestPattern.Enabled = false;
                }

                // The three links always share one state, so every route to VGA setup opens or
                // closes together; any other input value, including one outside the enum, disables
                // all three.
                if (value == (int)Input2D.VGA)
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
            else // assume (paramInput.Parameter == ProjectorCommand.Input3D)
            {
                int value = paramInput.Value;
                if (value == (int)Input3D.TestPattern)
                {
                    paramTestPattern.Enabled = true;
                }
                else
                {
                    paramTestPattern.Enabled = false;
                }

                if (value == (int)Input3D.VGA)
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
        /// The Color Max link is enabled only when the table value equals one of the two
        /// GammaCorrection members; every other value disables it.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            // Individually set the state for the controls on these panels that don't follow the standard or follow subsequent needs.
            if (paramGamutTable.Value == (int)Gamut.User1 || paramGamutTable.Value == (int)Gamut.User2)
            {
                linkColorColorMax.Enabled = true;
            }
            else
            {
                linkColorColorMax.Enabled = false;
            }
        }

        /// <summary>
        /// Nothing changes unless the selected projector is in the PIP configuration; in other
        /// configurations the PIP controls keep the state they already had.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            // Individually set the state for the controls on these panels that don't follow the standard or follow subsequent needs.
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                // Any mode other than Off counts as on, so all other modes enable the PIP
                // settings alike.
                bool enableState = (paramPIPMode.Value != (int)PipMode.Off);  // On or Off.

                paramPIPInput.Enabled = enableState;
                paramPIPSize.Enabled = enableState;
                paramPIPPosition.Enabled = enableState;
                // The custom offsets need both PIP on and the position set to FreeHV. For example,
                // PIP on with a preset position leaves input, size and position editable, but both
                // custom offsets are disabled.
                paramPIPCustomHPosition.Enabled = enableState && paramPIPPosition.Value == (int)PipPosition.FreeHV;
                paramPIPCustomVPosition.Enabled = enableState && paramPIPPosition.Value == (int)PipPosition.FreeHV;
            }
        }

        internal void UpdateLampTaskPaneUI()
        {
            // Individually set the state for the controls on these panels that don't follow the standard or follow subsequent needs.
            if (paramLampCompMode.Value == (int)CompensationMode.Manual)
            {
                // The compensation level is editable only while the compensation mode is Manual.
                paramLampCompLevel.Enabled = true;
            }
            else
            {
                paramLampCompLevel.Enabled = false;
            }

            // Refresh repaints the level control at once, so its new enabled look shows without
            // waiting for the next paint.
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// The warp mode value is cast to GeometryEngine, and each case sets every geometry control
        /// explicitly, so no control keeps a state left over from the previous mode.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // Individually set the state for the controls on these panels that don't follow the standard or follow subsequent needs.
            switch ((GeometryEngine)paramWarpMode.Value)
            {
                // Rotation mode enables the rotation heading, the rotation value and pincushion,
                // and disables the warp map, keystone and corner groups.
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
                // Keystone mode keeps the rotation heading and pincushion enabled but disables the
                // rotation value itself, so pincushion stays adjustable next to the two keystone
                // values.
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
                // Four-corner mode enables only the cornerstone heading and its eight corner X and
                // Y values.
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
                // Warp mode enables only the warp map selector and disables every manual geometry
                // control.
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
                // Any value that matches no listed engine, including an integer outside the enum,
                // disables every geometry control.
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
            // Individually set the state for the controls on these panels that don't follow the standard or follow subsequent needs.
            bool enableState = paramBlankingEnable.Value;
            // All four blanking edges follow the single enable value and are never enabled
            // individually here.
            paramBlankingL.Enabled = enableState;
            paramBlankingT.Enabled = enableState;
            paramBlankingR.Enabled = enableState;
            paramBlankingB.Enabled = enableState;
        }

        internal void UpdateSizePositionTaskPaneUI()
        {
            // Individually set the state for the controls on these panels that don't follow the standard or follow subsequent needs.
            bool enableState = paramSizePosEnable.Value;

            // Scope, positions, horizontal size and the aspect lock all follow the enable value
            // directly.
            paramSizePosScope.Enabled = enableState;
            paramHPos.Enabled = enableState;
            paramVPos.Enabled = enableState;
            paramHSize.Enabled = enableState;
            paramAspectLock.Enabled = enableState;
            // Vertical size also needs the aspect lock off. For example, enable on with the lock
            // on leaves horizontal size editable but vertical size disabled.
            paramVSize.Enabled = enableState && !paramAspectLock.Value;
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // Individually set the state for the controls on these panels that don't follow the standard or follow subsequent needs.
            if (paramSystemConfig.Value == 0)
            {
                linkPIPMode.Enabled = true;
                taskPanePIP.Enabled = true;
                linkEdgeBlend.Enabled = false;
                taskPaneEB.Enabled = false;
                taskPaneEBBLU.Enabled = false;
                taskPaneEBBLUR.Enabled = false;
                taskPaneEBWidth.Enabled = false;
            }
            else
            {
                linkPIPMode.Enabled = false;
                taskPanePIP.Enabled = false;
                linkEdgeBlend.Enabled = true;
                taskPaneEB.Enabled = true;
                taskPaneEBBLU.Enabled = true;
                taskPaneEBBLUR.Enabled = true;
                taskPaneEBWidth.Enabled = true;
            }
        }

        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // The edge-blend controls are updated only when the selected projector is in the
            // EdgeBlend configuration; otherwise they keep their current state.
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Enable the Edge Blend controls only if they are active.
                bool enableState = !(paramEBMode.Value == (int)EdgeBlendBlending.Off);

                // The S-curve level depends only on the mode being SCurve, not on
                // enableState, so other active modes leave it disabled.
                paramEBSCurveLevel.Enabled = paramEBMode.Value == (int)EdgeBlendBlending.SCurve;
                paramEBSegmentation.Enabled = enableState;
                paramEBArrayWidth.Enabled = enableState;
                paramEBArrayHeight.Enabled = enableState;
                paramEBVPosition.Enabled = enableState;
                paramEBHPosition.Enabled = enableState;
                // The three region links follow the same active state as the array and position
                // settings.
                linkEBBLURegion.Enabled = enableState;
                linkEBBLURRegion.Enabled = enableState;
                linkEBWidthRegion.Enabled = enableState;

                int maskValue = EBMASK_NONE;

                if (enableState)
                {
                    // The mask is built from the array width and height and from the vertical and
                    // horizontal position values. It is computed only for an active mode and is
                    // then passed with each width, BLU and BLUR control to EnableEdgeBlendControl.
                    maskValue = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
                }

                    // The four width controls are handled first, each with the same mask.
                    EnableEdgeBlendControl(paramEBWidthL, maskValue);
                    EnableEdgeBlendControl(paramEBWidthT, maskValue);
                    EnableEdgeBlendControl(paramEBWidthR, maskValue);
                    EnableEdgeBlendControl(paramEBWidthB, maskValue);

                    // The BLU controls receive the same mask, so all of them are judged against
                    // one array layout.
                    EnableEdgeBlendControl(paramEBBLUT, maskValue);
                    EnableEdgeBlendControl(paramEBBLUTL, maskValue);
                    EnableEdgeBlendControl(paramEBBLUTR, maskValue);
                    EnableEdgeBlendControl(paramEBBLUB, maskValue);
                    EnableEdgeBlendControl(paramEBBLUBL, maskValue);
                    EnableEdgeBlendControl(paramEBBLUBR, maskValue);
                    EnableEdgeBlendControl(paramEBBLUML, maskValue);
                    EnableEdgeBlendControl(paramEBBLUMR, maskValue);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, maskValue);

                    // The BLUR X and Y values, numbered one to four, follow the same mask as the
                    // controls above.
                    EnableEdgeBlendControl(paramEBBLURTLX1, maskValue);
                    EnableEdgeBlendControl(paramEBBLURTLY1, maskValue);
                    EnableEdgeBlendControl(paramEBBLURTRX2, maskValue);
                    EnableEdgeBlendControl(paramEBBLURTRY2, maskValue);
                    EnableEdgeBlendControl(paramEBBLURBLX3, maskValue);
                    EnableEdgeBlendControl(paramEBBLURBLY3, maskValue);
                    EnableEdgeBlendControl(paramEBBLURBRX4, maskValue);
                    EnableEdgeBlendControl(paramEBBLURBRY4, maskValue);
            }
        }

        #endregion TaskPane UpdateUserInterface
    }
}
