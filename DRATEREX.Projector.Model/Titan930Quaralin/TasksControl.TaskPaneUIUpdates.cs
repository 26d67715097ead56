/*
 * Keeps the settings panel's controls enabled or disabled to match the values currently chosen in
 * other controls of the same partial class. Each Update method reads one or two selector controls
 * and sets the Enabled flag of the controls that depend on them; none of them changes a value. The
 * PIP and edge-blend methods also check the system config of _selectedProjector, so that field
 * must be set before they are called, and they act only when its config matches. Most methods set
 * every dependent control on each call, so they can be repeated after any value change. The
 * edge-blend method is the exception: its per-side controls are updated only while blending is on,
 * using a mask built from the array size and position values.
 */
using DRATEREX.Controls;
using System;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan930Quaralin
{
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
        internal void UpdateInputTaskPaneUI()
        {
            // inputParameter ends as paramInput on either branch of the check below, so both
            // switches read paramInput's current value.
            ParameterComboBox inputParameter;
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                inputParameter = paramInput;
            }
            else
            {
                inputParameter = paramInput;
            }

            // Only input value 8 enables the test pattern selector; any other value disables it.
            switch (inputParameter.Value)
            {
                case 8:
                    paramTestPattern.Enabled = true;
                    break;

                default:
                    paramTestPattern.Enabled = false;
                    break;
            }

            // The three VGA setup links share one rule and are always set together, enabled only
            // for input value 4.
            switch (inputParameter.Value)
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

        internal void UpdateColorTaskPaneUI()
        {
            // Only gamut values 8 and 9 enable the ColorMax link; every other table disables it.
            switch (paramGamutTable.Value)
            {
                case  8: // LT1
                case  9: // LT2
                    linkColorColorMax.Enabled = true;
                    break;

                default:
                    linkColorColorMax.Enabled = false;
                    break;
            }
        }

        internal void UpdatePIPTaskPaneUI()
        {
            // PIP controls are touched only in the PIP config; in any other config this method
            // leaves them as they were, and the PIP pane itself is disabled by
            // UpdateSystemConfigTaskPaneUI when paramSystemConfig is not PIP.
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                // Any nonzero PIP mode counts as on, so mode 2 enables the input, size and
                // position controls just as mode 1 does.
                bool pipModeIsOn = paramPIPMode.Value != 0;

                paramPIPInput.Enabled = pipModeIsOn;
                paramPIPSize.Enabled = pipModeIsOn;
                paramPIPPosition.Enabled = pipModeIsOn;
                // Custom offsets need both PIP on and position value 4; mode 1 with position 3
                // disables both, and so does mode 0 with position 4.
                paramPIPCustomHPosition.Enabled = pipModeIsOn && paramPIPPosition.Value == 4;
                paramPIPCustomVPosition.Enabled = pipModeIsOn && paramPIPPosition.Value == 4;
            }
        }

        internal void UpdateLampTaskPaneUI()
        {
            // Only compensation mode 1 enables the level control; every other mode disables it.
            switch (paramLampCompMode.Value)
            {
                case 1: // On
                    paramLampCompLevel.Enabled = true;
                    break;

                default:
                    paramLampCompLevel.Enabled = false;
                    break;
            }
            // Refresh repaints the level control at once, so its new enabled look shows without
            // waiting for the next paint.
            paramLampCompLevel.Refresh();
        }

        internal void UpdateWarpTaskPaneUI()
        {
            // The integer mode is cast to GeometryEngine, and each case sets all sixteen dependent
            // controls explicitly, so switching modes never leaves a control from the previous
            // mode enabled.
            switch ((DRATEREX.Projector.Warp.GeometryEngine)paramWarpMode.Value)
            {
                // Rotation mode enables rotation and pincushion; keystone, corner and warp map
                // controls are off.
                case DRATEREX.Projector.Warp.GeometryEngine.Rotation:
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
                // rotation value itself.
                case DRATEREX.Projector.Warp.GeometryEngine.Keystone:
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

                // Corner4 is the only mode that enables the eight corner X/Y controls and their
                // heading, and it also disables pincushion.
                case DRATEREX.Projector.Warp.GeometryEngine.Corner4:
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
                case DRATEREX.Projector.Warp.GeometryEngine.Warp:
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
                // Any value with no matching case, including one outside the enum, disables all
                // sixteen controls.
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
            // One Boolean switch governs all four blanking edges, so they are always enabled or
            // disabled together.
            bool maskingIsOn = paramBlankingEnable.Value;

            paramBlankingL.Enabled = maskingIsOn;
            paramBlankingT.Enabled = maskingIsOn;
            paramBlankingR.Enabled = maskingIsOn;
            paramBlankingB.Enabled = maskingIsOn;
        }

        internal void UpdateSizePositionTaskPaneUI()
        {
            bool sizePositionIsOn = paramSizePosEnable.Value;

            paramSizePosScope.Enabled = sizePositionIsOn;
            paramHPos.Enabled = sizePositionIsOn;
            paramVPos.Enabled = sizePositionIsOn;
            paramHSize.Enabled = sizePositionIsOn;
            paramAspectLock.Enabled = sizePositionIsOn;
            // Vertical size is editable only with size/position on and aspect lock off; with the
            // lock on, paramVSize stays disabled even when sizing is enabled.
            paramVSize.Enabled = sizePositionIsOn && !paramAspectLock.Value;
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // Here the config comes from the paramSystemConfig selector, not from the
            // _selectedProjector.SystemConfig that the PIP and edge-blend methods check.
            bool isSingle = paramSystemConfig.Value == (int)SystemConfig.PIP;

            // PIP and edge blend exclude each other: PIP enables the PIP link and pane and
            // disables the edge-blend link and its four panes, and any other config does the
            // reverse.
            linkPIPMode.Enabled = isSingle;
            taskPanePIP.Enabled = isSingle;
            linkEdgeBlend.Enabled = !isSingle;
            taskPaneEB.Enabled = !isSingle;
            taskPaneEBBLU.Enabled = !isSingle;
            taskPaneEBBLUR.Enabled = !isSingle;
            taskPaneEBWidth.Enabled = !isSingle;
        }

        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Edge-blend controls are touched only in the EdgeBlend config; in any other config
            // nothing changes here.
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                bool edgeBlendIsOn = paramEBMode.Value != 0;

                // The S-curve level needs mode exactly 1, while the other controls accept any
                // nonzero mode; mode 2 therefore enables segmentation and array controls but not
                // the S-curve level.
                paramEBSCurveLevel.Enabled = paramEBMode.Value == 1;
                paramEBSegmentation.Enabled = edgeBlendIsOn;
                paramEBArrayWidth.Enabled = edgeBlendIsOn;
                paramEBArrayHeight.Enabled = edgeBlendIsOn;
                paramEBVPosition.Enabled = edgeBlendIsOn;
                paramEBHPosition.Enabled = edgeBlendIsOn;

                linkEBBLURegion.Enabled = edgeBlendIsOn;
                linkEBBLURRegion.Enabled = edgeBlendIsOn;
                linkEBWidthRegion.Enabled = edgeBlendIsOn;

                int mask = EBMASK_NONE;
                // When blending is off, the mask stays 16, which disables the width and
                // black-level controls below.
                if (edgeBlendIsOn)
                {
                    // The mask is built from array width, height and this unit's vertical and
                    // horizontal position, in that argument order, so those four controls must
                    // hold current values before this runs.
                    mask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
                }

                    // Every width and black-level control is checked against the same mask by
                    // EnableEdgeBlendControl, so all of them follow one calculation.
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
