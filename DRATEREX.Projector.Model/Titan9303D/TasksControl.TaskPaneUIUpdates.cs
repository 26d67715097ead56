/*
 * Switches the panel's setting controls on or off so that each is usable only when the values it
 * depends on make it apply. Each internal Update method reads the current values of one group's
 * parameter controls, and in two cases the selected projector's system configuration, then writes
 * the Enabled flags of that group's controls, links, headings or panes. The methods return nothing
 * and share only the designer-created control fields and _selectedProjector. Each recomputes its
 * group from current values alone, so calling it again after any change to the values it reads
 * gives the same result.
 */
using DRATEREX.Controls;
using DRATEREX.Projector.Properties;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan9303D
{
    /// <summary>
    /// Represents tasks view control.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region internal subs
        
        
        /// <summary>
        /// Enables the test pattern and the three VGA links from the input value. Both branches of
        /// the parameter check apply the same rule: input 8 enables only the test pattern, input 4
        /// enables only the VGA links, and any other value disables all four controls.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                var input = paramInput.Value;
                paramTestPattern.Enabled = input == 8;

                // Setting the links in every case, including the default, makes sure that a link
                // enabled for input 4 is disabled again after a switch to another input.
                switch (input)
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
                var input = paramInput.Value;
                paramTestPattern.Enabled = input == 8;

                switch (input)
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
        /// The link is enabled only for gamut table values 8 and 9. In C# the order of switch
        /// sections has no effect, so the default section placed first still catches only the
        /// values not listed.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            switch (paramGamutTable.Value)
            {
                default:
                    linkColorColorMax.Enabled = false;
                    break;

                case 8:
                case 9:
                    linkColorColorMax.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Runs only while the selected projector's SystemConfig equals its enum default, which is
        /// the value 0. Under any other configuration the PIP controls keep whatever state they
        /// already had.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            if (_selectedProjector.SystemConfig == default(SystemConfig))
            {
                // Here value is true when the PIP mode is 0, and then every PIP control is
                // disabled. For example, mode 2 with position 4 enables all five controls, while
                // mode 2 with position 1 leaves the two custom position controls disabled.
                var value = paramPIPMode.Value == 0;
                paramPIPInput.Enabled = !value;
                paramPIPSize.Enabled = !value;
                paramPIPPosition.Enabled = !value;
                paramPIPCustomHPosition.Enabled = !value && paramPIPPosition.Value == 4;
                paramPIPCustomVPosition.Enabled = !value && paramPIPPosition.Value == 4;
            }
        }

        /// <summary>
        /// The compensation level can be edited only when the compensation mode is 1. Every other
        /// mode, including values outside the expected range, disables it.
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
            switch (paramLampCompMode.Value)
            {
                default:
                    paramLampCompLevel.Enabled = false;
                    break;

                case 1:
                    paramLampCompLevel.Enabled = true;
                    break;
            }
            // Control.Refresh invalidates the control and repaints it at once, so the new enabled
            // state shows without waiting for the next paint.
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Casts the integer mode to GeometryEngine and then sets all sixteen geometry controls in
        /// every case, so nothing stays enabled from the previous mode. A value that matches none
        /// of the four named engines falls through to the default section, which disables
        /// everything.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            switch ((DRATEREX.Projector.Warp.GeometryEngine)paramWarpMode.Value)
            {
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

                // In keystone mode the rotation heading and pincushion are enabled, but the
                // rotation value itself stays disabled.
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

                // Rotation mode enables the rotation heading, the rotation value and pincushion,
                // and disables the keystone and corner controls.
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

                // Four-corner mode enables only the cornerstone heading and the eight corner X/Y
                // coordinates.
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

                // Warp mode enables only the warp map selector and disables every other geometry
                // control.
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
            }
        }

        /// <summary>
        /// A single on/off value turns all four blanking edges on or off together.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            var value = paramBlankingEnable.Value;
            paramBlankingL.Enabled = value;
            paramBlankingT.Enabled = value;
            paramBlankingR.Enabled = value;
            paramBlankingB.Enabled = value;
        }

        /// <summary>
        /// The size and position controls follow the master enable switch.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            var value = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = value;
            paramHPos.Enabled = value;
            paramVPos.Enabled = value;
            paramHSize.Enabled = value;
            paramAspectLock.Enabled = value;
            // The vertical size is editable only when the switch is on and the aspect lock is off.
            // For example, switch on with the lock on gives HSize enabled and VSize disabled. The
            // lock's value is read even while the lock itself is disabled.
            paramVSize.Enabled = value && !paramAspectLock.Value;
        }

        /// <summary>
        /// Here value is true when the configuration is 0. That value enables the PIP link and pane
        /// and disables the edge-blend link and its four panes. Any other value reverses this, so
        /// the two groups are never enabled at the same time.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            var value = paramSystemConfig.Value == 0;

            linkPIPMode.Enabled = value;
            taskPanePIP.Enabled = value;

            linkEdgeBlend.Enabled = !value;
            taskPaneEB.Enabled = !value;
            taskPaneEBBLU.Enabled = !value;
            taskPaneEBBLUR.Enabled = !value;
            taskPaneEBWidth.Enabled = !value;
        }

        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Acts only when the selected projector is set to SystemConfig.EdgeBlend. Under every
            // other configuration no control is changed.
            switch (_selectedProjector.SystemConfig)
            {
                case SystemConfig.EdgeBlend:
                    // Any mode other than 0 enables the layout and position controls and the
                    // region links. The S-curve level needs mode 1 in particular, so mode 2
                    // enables everything except the S-curve level.
                    var value = paramEBMode.Value != 0;

                    paramEBSCurveLevel.Enabled = paramEBMode.Value == 1;
                    paramEBSegmentation.Enabled = value;
                    paramEBArrayWidth.Enabled = value;
                    paramEBArrayHeight.Enabled = value;
                    paramEBVPosition.Enabled = value;
                    paramEBHPosition.Enabled = value;
                    linkEBBLURegion.Enabled = value;
                    linkEBBLURRegion.Enabled = value;
                    linkEBWidthRegion.Enabled = value;

                    // The branch below replaces the mask with a value computed from the array size
                    // and the position. When the mode is 0, the mask stays 16, which disables the
                    // width and region controls.
                    var mask = EBMASK_NONE;
                    if (value)
                    {
                        // Computes the mask once from the array width, array height and vertical
                        // and horizontal positions, then passes the same mask to each width,
                        // black-level and region control.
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


                    break;
            }
        }
        #endregion

    }
}
