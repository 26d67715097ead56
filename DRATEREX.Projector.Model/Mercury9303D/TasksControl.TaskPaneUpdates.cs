/*
 * Enables or disables the settings panel's controls to match the values the user has currently
 * chosen in it. Each Update…TaskPaneUI method handles one group: it reads one or more selector
 * parameters and sets Enabled on the dependent parameters, links and task panes. The methods share
 * no state of their own and return nothing. PIP and edge-blend updates also check the selected
 * projector's system configuration, while UpdateSystemConfigTaskPaneUI reads the panel's own
 * selector. Any of them can be called again after a related selector changes, and each call
 * overwrites the Enabled flags it handles.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Mercury9303D
{
	partial class TasksControl
	{
        /// <summary>
        /// Adjsut the task panel based on the current input.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            // The raw input value is read two ways: as Input2D when the parameter is Input2D,
            // and as Input3D otherwise.
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                int value = paramInput.Value;
                // With Input2D, the same integer is cast to Input2D to test for a test pattern
                // and then for VGA.
                if ((Input2D)value == Input2D.TestPattern) paramTestPattern.Enabled = true;
                else paramTestPattern.Enabled = false;

                // The three VGA setup links always share one state, so whichever link the user
                // reaches, it is usable only for this input.
                if ((Input2D)value == Input2D.VGA)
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
                int value = paramInput.Value;
                // With any other input parameter, only the Input3D TestPattern value enables
                // the test pattern control.
                if ((Input3D)value == Input3D.TestPattern) paramTestPattern.Enabled = true;
                else paramTestPattern.Enabled = false;


                // Here Input3D.VGA takes the role that VGA has in the Input2D branch and unlocks the
                // same three links.
                if ((Input3D)value == Input3D.VGA)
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
        /// Adjust the task panel based on the current color
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            int value = paramGamutTable.Value;

            // Only gamut table values 8 and 9 enable the ColorMax link. For example, a value of 7
            // or 10 disables it.
            if (value == 8 || value == 9)
            {
                linkColorColorMax.Enabled = true;
            }
            else
            {
                linkColorColorMax.Enabled = false;
            }
        }

        /// <summary>
        /// Adjust the task pane based on the PIP mode.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            // The PIP controls are updated only when the selected projector is in the Single
            // configuration. In any other configuration this method changes nothing, and the
            // controls keep their last state.
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                // Any PIP mode other than Off enables input, size and position.
                bool enable = paramPIPMode.Value != (int)PipMode.Off;
                paramPIPInput.Enabled = enable;
                paramPIPSize.Enabled = enable;
                paramPIPPosition.Enabled = enable;
                // The custom offsets need both an active PIP and the Custom position. For example,
                // if the mode is Off, they stay disabled even with Custom selected.
                paramPIPCustomHPosition.Enabled = enable && paramPIPPosition.Value == (int)PipPosition.FreeHV;
                paramPIPCustomVPosition.Enabled = enable && paramPIPPosition.Value == (int)PipPosition.FreeHV;

            }
        }

        /// <summary>
        /// Update the lamp task panel
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
            // Only LampCompOn enables the level, so every other mode value disables it.
            if (paramLampCompMode.Value == (int)CompensationMode.Manual)
            {
                paramLampCompLevel.Enabled = true;
            }
            else
            {
                paramLampCompLevel.Enabled = false;
            }

            // Repaints the level control so that it shows its new enabled state at once.
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Adjsut the task panel based on the current warp.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // Enable depending on warp menu selection
            switch ((GeometryEngine)paramWarpMode.Value)
            {
                // Every case sets all 21 controls, not just the ones that change, so nothing left
                // over from the previous mode stays enabled. Rotation enables the rotation
                // heading, rotation and pincushion.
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

                // Keystone enables the horizontal and vertical keystone. The rotation heading and
                // pincushion stay enabled, but paramRotation itself is disabled.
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

                // Corner4 enables only the cornerstone heading and its eight X/Y corner values
                // (UL, UR, LL, LR).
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

                // Warp enables only the warp map, and every other geometry control is disabled.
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

                // Any unlisted engine value disables all geometry controls, so an unknown mode
                // exposes nothing.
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
        /// Adjsut the task panel based on the current blanking.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            // The four blanking edges (left, top, right, bottom) all follow the single enable
            // value.
            bool enable = paramBlankingEnable.Value;
            paramBlankingL.Enabled = enable;
            paramBlankingT.Enabled = enable;
            paramBlankingR.Enabled = enable;
            paramBlankingB.Enabled = enable;


        }

        /// <summary>
        /// Adjsut the task panel based on the current Size/Position.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            // Scope, position, horizontal size and aspect lock all follow the single enable value.
            bool enable = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = enable;
            paramHPos.Enabled = enable;
            paramVPos.Enabled = enable;
            paramHSize.Enabled = enable;
            paramAspectLock.Enabled = enable;
            // Vertical size also needs the aspect lock to be off. For example, with enable true
            // and lock true, it is disabled while horizontal size stays enabled.
            paramVSize.Enabled = (enable && (!paramAspectLock.Value));
        }

        /// <summary>
        /// Adjsut the task panel based on the current Systemconfig.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // This reads the panel's selector rather than the projector's stored configuration, so
            // the panes switch as soon as the selection changes.
            bool single = paramSystemConfig.Value == (int)SystemConfig.PIP;
            linkPIPMode.Enabled = single;
            taskPanePIP.Enabled = single;

            // The PIP and edge-blend groups are mutually exclusive. Single enables PIP and
            // disables edge blend, and any other value does the reverse.
            linkEdgeBlend.Enabled = !single;
            taskPaneEB.Enabled = !single;

            // The three edge-blend sub-panes follow the same rule as the main edge-blend pane.
            taskPaneEBBLU.Enabled = !single;
            taskPaneEBBLUR.Enabled = !single;
            taskPaneEBWidth.Enabled = !single;
        }

        /// <summary>
        /// Adjsut the task panel based on the current edgeblend.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Edge-blend controls are updated only when the selected projector's configuration is
            // EdgeBlend. Otherwise this method leaves them unchanged.
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Any mode other than Off enables segmentation, array size, position and the three
                // region links.
                bool enable = paramEBMode.Value != (int)EdgeBlendMode.Off;
                // The S-curve level depends only on the SCurve mode, not on the general enable
                // flag.
                paramEBSCurveLevel.Enabled = (paramEBMode.Value == (int)EdgeBlendBlending.SCurve);
                paramEBSegmentation.Enabled = enable; 
                paramEBArrayWidth.Enabled = enable;
                paramEBArrayHeight.Enabled = enable;
                paramEBVPosition.Enabled = enable;
                paramEBHPosition.Enabled = enable;
                linkEBBLURegion.Enabled = enable;
                linkEBBLURRegion.Enabled = enable;
                linkEBWidthRegion.Enabled = enable;

                int bitmask = 16;

                // When the mode is Off, mask 16 disables the width and BLU controls below.
                if (enable)
                {
                    // calculate the mask bit
                    bitmask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
                }

                {

                    // enable/disable the respective control parameters of the edgeblend
                    // The bitmask is actually the first Bit of the EdgeBlend.W File number, so we 
                    // can use this number to access them.
                    EnableEdgeBlendControl(paramEBWidthL, bitmask);
                    // The mask comes from the array width and height and from this projector's
                    // vertical and horizontal position in the array. Each control is passed the
                    // same mask, so all of them are judged against one array layout.
                    EnableEdgeBlendControl(paramEBWidthT, bitmask);
                    EnableEdgeBlendControl(paramEBWidthR, bitmask);
                    EnableEdgeBlendControl(paramEBWidthB, bitmask);

                    // The top, bottom and middle BLU controls and the unblended value are checked
                    // against the same mask as the widths.
                    EnableEdgeBlendControl(paramEBBLUT, bitmask);
                    EnableEdgeBlendControl(paramEBBLUTL, bitmask);
                    EnableEdgeBlendControl(paramEBBLUTR, bitmask);

                    EnableEdgeBlendControl(paramEBBLUB, bitmask);
                    EnableEdgeBlendControl(paramEBBLUBL, bitmask);
                    EnableEdgeBlendControl(paramEBBLUBR, bitmask);

                    EnableEdgeBlendControl(paramEBBLUML, bitmask);
                    EnableEdgeBlendControl(paramEBBLUMR, bitmask);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, bitmask);

                    // The BLUR corner X/Y pairs (top-left 1, top-right 2, bottom-left 3,
                    // bottom-right 4) follow the same rule.
                    EnableEdgeBlendControl(paramEBBLURTLX1, bitmask);
                    EnableEdgeBlendControl(paramEBBLURTLY1, bitmask);
                    EnableEdgeBlendControl(paramEBBLURTRX2, bitmask);
                    EnableEdgeBlendControl(paramEBBLURTRY2, bitmask);
                    EnableEdgeBlendControl(paramEBBLURBLX3, bitmask);
                    EnableEdgeBlendControl(paramEBBLURBLY3, bitmask);
                    EnableEdgeBlendControl(paramEBBLURBRX4, bitmask);
                    EnableEdgeBlendControl(paramEBBLURBRY4, bitmask);
                }
            }
        }



	}


}
