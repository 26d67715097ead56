/*
 * Turns settings controls on or off so that only those that apply to the current choices can be
 * edited; no method here writes a parameter value. Each method reads one or two selector controls
 * and sets the Enabled state of the controls that depend on them, so it must run again whenever
 * one of those selectors changes. The PIP and edge blend methods act only when
 * _selectedProjector.SystemConfig matches their configuration. UpdateSystemConfigTaskPaneUI
 * instead uses the panel's own system configuration control to open or close the PIP and edge
 * blend panes as a whole.
 */
using System.Windows.Forms;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan8002D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Updates the UI input task pane UI.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            // Both branches read paramInput.Value and set the test pattern control and the three
            // VGA links the same way. An edit to one branch therefore needs the same edit in the
            // other, or the two kinds of input parameter will stop behaving alike.
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                int inputIndex = paramInput.Value;
                // The test pattern selector is editable for this one index only; every other
                // value, including out-of-range ones, disables it.
                if (inputIndex == 8) //Test pattern
                    paramTestPattern.Enabled = true;
                else
                    paramTestPattern.Enabled = false;
                // The three VGA setup links always switch together, so they are never left in
                // mixed states; any index other than 4 disables all of them.
                if (inputIndex == 4) //VGA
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
                int inputIndex = paramInput.Value;
                if (inputIndex == 8) //Test pattern
                    paramTestPattern.Enabled = true;
                else
                    paramTestPattern.Enabled = false;
                if (inputIndex == 4) //VGA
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
        /// Updates the UI color task pane UI.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            // Only gamut table values 8 and 9 enable the color max link; any other value disables
            // it.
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
        /// Updates the UI P I P task pane UI.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            // In any other system configuration this method changes nothing, so the PIP controls
            // keep whatever state earlier calls left them in.
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                // A PIP mode of 0 disables input, size and position; any non-zero mode enables
                // them.
                bool pipOff = (paramPIPMode.Value == 0);
                paramPIPInput.Enabled = !pipOff;
                paramPIPSize.Enabled = !pipOff;
                paramPIPPosition.Enabled = !pipOff;
                // The custom positions need both PIP on and position value 4. For example, mode 1
                // with position 2 disables both, and mode 1 with position 4 enables both. Because
                // this reads paramPIPPosition.Value, a position change needs this method to run
                // again.
                paramPIPCustomHPosition.Enabled = (!pipOff) && (paramPIPPosition.Value == 4);
                paramPIPCustomVPosition.Enabled = (!pipOff) && (paramPIPPosition.Value == 4);
            }
        }


        /// <summary>
        /// Updates the UI lamp task pane UI.
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
            // Compensation level is editable only when compensation mode is exactly 1; 0, 2 or any
            // other value disables it.
            if (paramLampCompMode.Value == 1)
                paramLampCompLevel.Enabled = true;
            else
                paramLampCompLevel.Enabled = false;
            // Refresh invalidates the control and repaints it at once, so the new enabled state
            // shows without waiting for a later paint.
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Updates the UI warp task pane UI.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // The integer mode is cast to GeometryEngine without a range check, so a value that
            // matches no listed member falls to default, which disables every geometry control.
            // Each case sets every control in the group, so no state from the previous mode
            // survives a switch.
            switch ((GeometryEngine)(paramWarpMode.Value))
            {
                // Rotation mode enables the rotation heading, rotation and pincushion, and
                // disables the keystone, corner and warp map controls.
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
                // Keystone mode enables both keystone axes and keeps the rotation heading and
                // pincushion enabled, but disables the rotation value itself.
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
                // Warp mode leaves only the warp map selector editable.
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



        /// <summary>
        /// Updates the UI blanking task pane UI.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            // All four blanking edges follow the enable checkbox together.
            bool enabled = paramBlankingEnable.Value;
            paramBlankingL.Enabled = enabled;
            paramBlankingT.Enabled = enabled;
            paramBlankingR.Enabled = enabled;
            paramBlankingB.Enabled = enabled;
        }

        /// <summary>
        /// Updates the UI size position task pane UI.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            // Scope, positions, horizontal size and aspect lock follow the enable checkbox
            // together.
            bool enabled = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = enabled;
            paramHPos.Enabled = enabled;
            paramVPos.Enabled = enabled;
            paramHSize.Enabled = enabled;
            paramAspectLock.Enabled = enabled;
            // Vertical size also needs aspect lock off. With enable true and lock true, HSize
            // stays editable and VSize does not. Because this reads paramAspectLock.Value,
            // toggling the lock needs this method to run again.
            paramVSize.Enabled = enabled && !paramAspectLock.Value;
        }

        /// <summary>
        /// Updates the UI system configuration task pane UI.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // A system configuration value of 0 makes PIP available and every edge blend pane
            // unavailable, and any other value reverses both. This reads the panel control,
            // whereas UpdatePIPTaskPaneUI and UpdateEdgeBlendTaskPaneUI check
            // _selectedProjector.SystemConfig.
            bool isSC = paramSystemConfig.Value == 0;
            linkPIPMode.Enabled = isSC;
            taskPanePIP.Enabled = isSC;
            linkEdgeBlend.Enabled = !isSC;
            taskPaneEB.Enabled = !isSC;
            taskPaneEBBLU.Enabled = !isSC;
            taskPaneEBBLUR.Enabled = !isSC;
            taskPaneEBWidth.Enabled = !isSC;
        }

        /// <summary>
        /// Updates the UI edge blend task pane UI.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Outside the edge blend configuration this method changes nothing.
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Any non-zero blend mode enables the layout controls and the three region links.
                bool enabled = paramEBMode.Value != 0;
                // The S-curve level needs a mode of exactly 1. Mode 2 enables the layout controls
                // but disables the S-curve level, and mode 0 disables everything in this group.
                paramEBSCurveLevel.Enabled = paramEBMode.Value == 1;
                paramEBSegmentation.Enabled = enabled;
                paramEBArrayWidth.Enabled = enabled;
                paramEBArrayHeight.Enabled = enabled;
                paramEBVPosition.Enabled = enabled;
                paramEBHPosition.Enabled = enabled;
                linkEBBLURegion.Enabled = enabled;
                linkEBBLURRegion.Enabled = enabled;
                linkEBWidthRegion.Enabled = enabled;
                int edgeBlendMask = EBMASK_NONE;
                // The mask is computed only while blending is on; with mode 0, mask 16 disables
                // the width and brightness controls below.
                if (enabled)
                {
                    // The mask comes from array width and array height, then vertical position
                    // before horizontal, and that argument order must match GetEdgeBlendMask. The
                    // same mask is passed with each width and brightness control to
                    // EnableEdgeBlendControl, so a change to the array or position needs this
                    // method to run again.
                    edgeBlendMask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
                }

                {
                    EnableEdgeBlendControl(paramEBWidthL, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBWidthT, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBWidthR, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBWidthB, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUT, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUTL, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUTR, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUB, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUBL, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUBR, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUML, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUMR, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURTLX1, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURTLY1, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURTRX2, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURTRY2, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURBLX3, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURBLY3, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURBRX4, edgeBlendMask);
                    EnableEdgeBlendControl(paramEBBLURBRY4, edgeBlendMask);
                }
            }
        }
    }




}
