/*
 * Keeps the enabled state of the panel's controls in step with the values chosen in other
 * controls. UpdateTaskPaneUI takes the category of a changed setting and hands off to one update
 * method per group. Each method reads the Value of one or more controlling controls and writes
 * Enabled on the controls that depend on them; nothing is returned and no method calls another.
 * The picture-in-picture and edge blend methods read _selectedProjector.SystemConfig rather than
 * the panel's system config control, and leave their controls untouched when the projector is in a
 * different configuration. UpdateSystemConfigTaskPaneUI switches the picture-in-picture and edge
 * blend panes on or off but does not re-run either of those updates.
 */
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Projector.Warp;
using Control = System.Windows.Forms.Control;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DHDBaseT
{
    public partial class TasksControl : UserControl, ITasksControl
    {

        #region Update UI

        /// <summary>
        /// Routes a category to its group update. The four edge blend categories share one update,
        /// because the mask it computes covers both the width and the black-level controls. A
        /// category with no case here changes nothing.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Input:
                    UpdateInputTaskPaneUI();
                    break;

                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;

                case CommandCategory.Lamps:
                    UpdateLampTaskPaneUI();
                    break;

                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;

                case CommandCategory.Warp:
                    UpdateWarpTaskPaneUI();
                    break;

                case CommandCategory.PIP:
                    UpdatePIPTaskPaneUI();
                    break;

                case CommandCategory.SizePosition:
                    UpdateSizePositionTaskPaneUI();
                    break;

                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;

                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
            }

        }

        /// <summary>
        /// The same two rules apply whichever command paramInput holds: the test pattern control is
        /// enabled only when the input value is 8, and the three VGA setup links only when it is 4.
        /// For example, a value of 4 enables the links and disables the test pattern.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            var subInput = paramInput.Value;
            
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                if (subInput == 8)
                    paramTestPattern.Enabled = true;
                else
                    paramTestPattern.Enabled = false;

                if (subInput == 4)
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
                if (subInput == 8)
                    paramTestPattern.Enabled = true;
                else
                    paramTestPattern.Enabled = false;

                if (subInput == 4)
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
        /// The colour max link is usable only for gamut table values 8 and 9; every other value,
        /// including 0, disables it.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            if (paramGamutTable.Value == 8 || paramGamutTable.Value == 9)
                linkColorColorMax.Enabled = true;
            else
                linkColorColorMax.Enabled = false;

        }
        /// <summary>
        /// Any PIP mode other than 0 turns on input, size and position. The two custom position
        /// controls also need position value 4, so with mode 2 and position 1 they stay disabled.
        /// This method does nothing outside the Normal system configuration, so the controls then
        /// keep whatever state they last had.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                bool pipEnable = paramPIPMode.Value == 0 ? false : true;

                paramPIPInput.Enabled = pipEnable;
                paramPIPSize.Enabled = pipEnable;
                paramPIPPosition.Enabled = pipEnable;
                paramPIPCustomHPosition.Enabled = pipEnable && paramPIPPosition.Value == 4;
                paramPIPCustomVPosition.Enabled = pipEnable && paramPIPPosition.Value == 4;
            }
        }

        /// <summary>
        /// Compensation level is editable only when compensation mode is 1; modes 0, 2 and above
        /// disable it.
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
            bool compEnable = paramLampCompMode.Value == 1 ? true : false;
            paramLampCompLevel.Enabled = compEnable;
            // Control.Refresh repaints the control at once, so the new enabled or disabled look
            // appears without waiting for the next paint cycle.
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Every case sets all sixteen geometry controls. This means a change of mode never leaves
        /// controls enabled from the mode before it.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // The raw value is cast straight to GeometryEngine. A value with no matching member
            // falls to the default case, which disables every geometry control.
            switch ((GeometryEngine)paramWarpMode.Value)
            {
                // Rotation mode enables the rotation heading, the rotation control and pincushion;
                // keystone and the four corners stay off.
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
                // rotation control itself. This is why the heading and the control are set
                // separately.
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

                // Four-corner mode enables only the corner heading and its eight X/Y coordinates,
                // two for each of the upper-left, upper-right, lower-left and lower-right corners.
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

        /// <summary>
        /// The enable control's Value is a bool, so it is assigned directly. All four blanking
        /// edges follow it together.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            var blankingMode = paramBlankingEnable.Value;

            paramBlankingL.Enabled = blankingMode;
            paramBlankingT.Enabled = blankingMode;
            paramBlankingR.Enabled = blankingMode;
            paramBlankingB.Enabled = blankingMode;
        }

        /// <summary>
        /// Every size and position control depends on the enable switch. Vertical size further
        /// needs aspect lock to be off, so an enabled panel with aspect lock on still disables
        /// vertical size.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            bool sizePosEnable = paramSizePosEnable.Value;

            paramSizePosScope.Enabled = sizePosEnable;
            paramHPos.Enabled = sizePosEnable;
            paramVPos.Enabled = sizePosEnable;
            paramHSize.Enabled = sizePosEnable;
            paramAspectLock.Enabled = sizePosEnable;
            // The aspect lock value is read even when its control has just been disabled, but the
            // && with sizePosEnable still gives false in that case.
            paramVSize.Enabled = sizePosEnable && paramAspectLock.Value == false;

        }

        /// <summary>
        /// Picture-in-picture and edge blend are mutually exclusive here. Value 0 enables the PIP
        /// link and pane and disables all edge blend panes, and any other value reverses that. For
        /// example, a value of 1 enables the four edge blend panes and the link.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {

                var normal = paramSystemConfig.Value == 0;

                linkPIPMode.Enabled = normal; 
                taskPanePIP.Enabled = normal;
            
                linkEdgeBlend.Enabled = !normal;
                taskPaneEB.Enabled = !normal;
                taskPaneEBBLU.Enabled = !normal;
                taskPaneEBBLUR.Enabled = !normal;
                taskPaneEBWidth.Enabled = !normal;

        }

        /// <summary>
        /// Runs only when the selected projector is in the EdgeBlend configuration; otherwise no
        /// edge blend control is changed.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Any non-zero mode enables the layout controls and region links, but the S-curve
                // level needs mode exactly 1. With mode 2, for example, segmentation is on while
                // the S-curve level is off.
                bool mode = paramEBMode.Value != 0;
                paramEBSCurveLevel.Enabled = (paramEBMode.Value == 1);
                paramEBSegmentation.Enabled = mode;
                paramEBArrayWidth.Enabled = mode;
                paramEBArrayHeight.Enabled = mode;
                paramEBVPosition.Enabled = mode;
                paramEBHPosition.Enabled = mode;
                linkEBBLURegion.Enabled = mode;
                linkEBBLURRegion.Enabled = mode;
                linkEBWidthRegion.Enabled = mode;

                // With mode 0 the off mask 16 disables the per-side and per-region controls, as
                // their links are.
                int mask = EBMASK_NONE;
                
                if(mode)
                {
                    // The mask is built from the array size and this projector's vertical and
                    // horizontal place in it. The same mask is then passed to every width and
                    // black-level control, so all of them are judged against one layout.
                    mask = GetEdgeBlendMask(paramEBArrayWidth.Value,
                        paramEBArrayHeight.Value,
                        paramEBVPosition.Value,
                        paramEBHPosition.Value);
                }

                    EnableEdgeBlendControl(paramEBWidthL,mask);
                    EnableEdgeBlendControl(paramEBWidthT,mask);
                    EnableEdgeBlendControl(paramEBWidthR,mask);
                    EnableEdgeBlendControl(paramEBWidthB,mask);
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

        #endregion
    }
}
