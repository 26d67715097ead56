/*
 * Keeps the projector settings panel consistent by switching groups of controls on or off from the
 * values currently chosen in other controls. UpdateTaskPaneUI is the entry point: given the
 * command category that changed, it calls the matching Update...TaskPaneUI method. Each of those
 * methods reads one or more selector controls and sets the Enabled flag of the controls that
 * depend on them. They share only the panel's controls and the selected projector's system
 * configuration, which decides whether the picture-in-picture and edge-blend updates act at all.
 */
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadVL
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region ITasksControl Members

        /// <summary>
        /// Routes a changed category to the method that recomputes its dependent controls.
        /// Categories with an empty case, and any category not listed, leave the panel unchanged,
        /// so a new category needs its own case here before its controls react.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                #region CommandCategory.Input

                case CommandCategory.Input:
                    UpdateInputTaskPaneUI();
                    break;

                #endregion
                #region CommandCategory.TestPattern

                case CommandCategory.TestPattern:
                    break;

                #endregion
                #region CommandCategory.Color

                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;

                #endregion
                #region CommandCategory.ColorMax

                case CommandCategory.ColorMax:
                    break;

                #endregion
                #region CommandCategory.ManualColorMatching

                case CommandCategory.ManualColorMatching:
                    break;

                #endregion
                #region CommandCategory.Lamps

                case CommandCategory.Lamps:
                    UpdateLampTaskPaneUI();
                    break;
                    
                #endregion
                #region CommandCategory.Image

                case CommandCategory.Image:
                    break;

                #endregion
                #region CommandCategory.Lens

                case CommandCategory.Lens:
                    break;

                #endregion
                #region CommandCategory.Geometry

                case CommandCategory.Geometry:
                    break;

                #endregion
                #region CommandCategory.Warp

                case CommandCategory.Warp:
                    UpdateWarpTaskPaneUI();
                    break;

                #endregion
                #region CommandCategory.PIP

                case CommandCategory.PIP:
                    UpdatePIPTaskPaneUI();
                    break;

                #endregion
                #region CommandCategory.Settings3D

                case CommandCategory.Settings3D:
                    break;

                #endregion
                #region CommandCategory.SizePosition

                case CommandCategory.SizePosition:
                    UpdateSizePositionTaskPaneUI();
                    break;

                #endregion
                #region CommandCategory.Blanking

                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;

                #endregion
                #region CommandCategory.SystemConfig

                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;

                #endregion
                #region Edge Blend

                // All four edge-blend categories call the same update, so a change in any of them
                // recomputes the whole edge-blend group from the same mode and array values.
                case CommandCategory.EdgeBlend:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.EdgeBlendWidth:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.EdgeBlendBLU:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.EdgeBlendBLUR:
                    UpdateEdgeBlendTaskPaneUI();
                    break;

                #endregion
            }
        }

        #endregion

        #region UI Update Methods

        /// <summary>
        /// Enables the test-pattern selector only for input value 8, and the three VGA setup links
        /// only for value 4; every other value disables both groups. For example, switching from
        /// value 4 to 8 turns the VGA links off and the test-pattern selector on in one call.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            // Both branches read paramInput.Value and apply identical rules, so the result does
            // not depend on which command the input parameter is bound to.
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                var input2D = paramInput.Value;
                switch (input2D)
                {
                    case 8: // Test Pattern
                        paramTestPattern.Enabled = true;
                        break;
                    default:
                        paramTestPattern.Enabled = false;
                        break;
                }

                switch (input2D)
                {
                    case 4: // D-SUB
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
                var data = paramInput.Value;
                switch (data)
                {
                    case 8: // Test Pattern
                        paramTestPattern.Enabled = true;
                        break;
                    default:
                        paramTestPattern.Enabled = false;
                        break;
                }

                switch (data)
                {
                    case 4: // D-SUB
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
        /// The ColorMAX link is usable only while gamut table 8 or 9 is selected; any other table
        /// disables it.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            switch (paramGamutTable.Value)
            {
                case 8: // ColorMAX 1
                case 9: // ColorMAX 2
                    linkColorColorMax.Enabled = true;
                    break;
                default:
                    linkColorColorMax.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Only the DualRearPIP configuration is handled; under any other configuration the PIP
        /// controls keep their current enabled state.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            switch (_selectedProjector.SystemConfig)
            {
                case SystemConfig.PIP:
                    // PIP mode 0 disables input, size and position together; any nonzero mode
                    // enables them.
                    var enabled = paramPIPMode.Value != 0;
                    
                    paramPIPInput.Enabled = enabled;
                    paramPIPSize.Enabled = enabled;
                    paramPIPPosition.Enabled = enabled;
                    // The custom horizontal and vertical position fields need both an active PIP
                    // mode and position value 4. For example, mode 1 with position 2 leaves them
                    // disabled.
                    paramPIPCustomHPosition.Enabled = enabled && paramPIPPosition.Value == 4;
                    paramPIPCustomVPosition.Enabled = enabled && paramPIPPosition.Value == 4;
                    break;
            }
        }

        /// <summary>
        /// Lamp compensation level is editable only in compensation mode 1.
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
            if (paramLampCompMode.Value == 1)
                paramLampCompLevel.Enabled = true;
            else
                paramLampCompLevel.Enabled = false;
            
            // Refresh repaints the level control at once, so its enabled or disabled look matches
            // the new state without waiting for the next paint.
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Each geometry engine enables one set of controls and disables the rest, so a control
        /// added here must be set in all five cases; otherwise it keeps its previous state after
        /// the engine changes.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // The integer mode value is cast straight to GeometryEngine; a value matching none of
            // the four named members lands in default.
            switch ((GeometryEngine)paramWarpMode.Value)
            {
                case GeometryEngine.Rotation:
                    paramWarpMap.Enabled = false;

                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;

                    // Rotation enables the rotation heading, rotation and pincushion controls.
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
                case GeometryEngine.Keystone:
                    paramWarpMap.Enabled = false;

                    headingKeystone.Enabled = true;
                    paramHKeyStone.Enabled = true;
                    paramVKeystone.Enabled = true;

                    // Keystone keeps the rotation heading and pincushion enabled while rotation
                    // itself stays disabled, so only the keystone and pincushion values are
                    // editable.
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
                // Corner4 is the only case that enables all eight param4Corner coordinates, and it
                // disables pincushion along with keystone and rotation.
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
                // Warp enables only the warp map selector.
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
                // Default disables every geometry control, so nothing stays editable for an
                // unknown engine value.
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
        /// paramBlankingEnable holds a boolean that is used directly as the enabled flag for the
        /// four blanking controls.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            var enabled = paramBlankingEnable.Value;

            paramBlankingL.Enabled = enabled;
            paramBlankingT.Enabled = enabled;
            paramBlankingR.Enabled = enabled;
            paramBlankingB.Enabled = enabled;
        }

        /// <summary>
        /// Follows the same pattern as blanking: the enable switch gates every size and position
        /// control.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            var enabled = paramSizePosEnable.Value;

            paramSizePosScope.Enabled = enabled;
            paramHPos.Enabled = enabled;
            paramVPos.Enabled = enabled;
            paramHSize.Enabled = enabled;
            paramAspectLock.Enabled = enabled;
            // Vertical size needs both the enable switch on and aspect lock off. With enable on
            // and lock on, it stays disabled while horizontal size remains editable.
            paramVSize.Enabled = (enabled && !(paramAspectLock.Value));
        }

        /// <summary>
        /// PIP and edge blend never share an enabled state. Configuration value 0 enables the PIP
        /// link and pane; any other value enables the edge-blend link and its four panes instead.
        /// This method reads paramSystemConfig, while the PIP and edge-blend updates check
        /// _selectedProjector.SystemConfig.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            var pipEnabled = paramSystemConfig.Value == 0;
            var ebEnabled = !pipEnabled;

            linkPIPMode.Enabled = pipEnabled;
            taskPanePIP.Enabled = pipEnabled;

            linkEdgeBlend.Enabled = ebEnabled;
            taskPaneEB.Enabled = ebEnabled;
            taskPaneEBBLU.Enabled = ebEnabled;
            taskPaneEBBLUR.Enabled = ebEnabled;
            taskPaneEBWidth.Enabled = ebEnabled;
        }

        /// <summary>
        /// Acts only when the selected projector is in EdgeBlend configuration; otherwise it
        /// returns without touching any control.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            if (_selectedProjector.SystemConfig != SystemConfig.EdgeBlend) return;
            // Mode 0 switches blending off. Mode 1 is the only mode that also enables the S-curve
            // level, so for example mode 2 enables the array settings but not the curve level.
            var enabled = paramEBMode.Value != 0;
            paramEBSCurveLevel.Enabled = paramEBMode.Value == 1;
            paramEBSegmentation.Enabled = enabled;
            paramEBArrayWidth.Enabled = enabled;
            paramEBArrayHeight.Enabled = enabled;
            paramEBVPosition.Enabled = enabled;
            paramEBHPosition.Enabled = enabled;
            linkEBBLURegion.Enabled = enabled;
            linkEBBLURRegion.Enabled = enabled;
            linkEBWidthRegion.Enabled = enabled;

            var mask = 0x0010;
            // With mode 0 the mask stays 16, so the width and black-level controls below are
            // disabled along with the array settings and region links.
            // The mask is computed once from the array width and height and this projector's
            // vertical and horizontal position in it. That single value is then passed with each
            // width and black-level control to EnableEdgeBlendControl.
            if (enabled)
                mask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value,
                    paramEBHPosition.Value);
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

        #endregion
    }
}
