/*
 * Keeps the projector task panes consistent by switching dependent controls on or off to match the
 * values now chosen in selector controls. UpdateTaskPaneUI takes a command category and passes it
 * to one method per pane. Each of those methods reads one or more selector values and sets Enabled
 * on the controls that depend on them, and keeps no state of its own. The picture-in-picture and
 * edge-blend methods check the selected projector's SystemConfig, while the system-layout method
 * reads its own selector, so layout is read from two different places.
 */
using System;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SuperQuadQuaralin
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Sends a category to the method that refreshes that pane. Categories with an empty case,
        /// and any value not listed, change nothing. The four edge-blend categories all share one
        /// refresh, because its mask logic sets the width, BLU and BLUR controls together.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Input:
                    UpdateInputTaskPaneUI();
                    break;

                case CommandCategory.TestPattern:
                    break;

                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;

                case CommandCategory.Warp:
                    UpdateWarpTaskPaneUI();
                    break;

                case CommandCategory.Lamps:
                    UpdateLampTaskPaneUI();
                    break;

                case CommandCategory.PIP:
                    UpdatePIPTaskPaneUI();
                    break;

                case CommandCategory.Settings3D:
                    break;
                case CommandCategory.Lens:
                    break;
                case CommandCategory.Image:
                    break;
                case CommandCategory.ColorMax:
                    break;
                case CommandCategory.ManualColorMatching:
                    break;
                case CommandCategory.Geometry:
                    break;
                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.SizePosition:
                    UpdateSizePositionTaskPaneUI();
                    break;
                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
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
                default:
                    break;
            }
        }

        internal void UpdateInputTaskPaneUI()
        {
            if (this.paramInput.Parameter == ProjectorCommand.Input2D)
            {
                // Only input value 8 enables the test-pattern control; every other value disables
                // it.
                switch (this.paramInput.Value)
                {
                    case 8:
                        paramTestPattern.Enabled = true;
                        break;
                    default:
                        paramTestPattern.Enabled = false;
                        break;
                }
                // Value 4 enables all three VGA setup links together, so they always agree; any
                // other value disables all three.
                switch (this.paramInput.Value)
                {
                    case 4:                // VGA
                        this.linkVGASetup.Enabled = true;
                        this.linkInputVGASetup.Enabled = true;
                        this.linkSetupVGA.Enabled = true;
                        break;
                    default:
                        this.linkVGASetup.Enabled = false;
                        this.linkInputVGASetup.Enabled = false;
                        this.linkSetupVGA.Enabled = false;
                        break;
                }
            }
            else
            {
                // When the parameter is not Input2D, the same rules apply: 8 enables the test
                // pattern and 4 enables the VGA links.
                switch (this.paramInput.Value)
                {
                    case 8:
                        paramTestPattern.Enabled = true;
                        break;
                    default:
                        paramTestPattern.Enabled = false;
                        break;
                }
                switch (this.paramInput.Value)
                {
                    case 4:                // VGA
                        this.linkVGASetup.Enabled = true;
                        this.linkInputVGASetup.Enabled = true;
                        this.linkSetupVGA.Enabled = true;
                        break;
                    default:
                        this.linkVGASetup.Enabled = false;
                        this.linkInputVGASetup.Enabled = false;
                        this.linkSetupVGA.Enabled = false;
                        break;
                }
            }
        }

        internal void UpdateColorTaskPaneUI()
        {
            // Either gamut table value 8 or 9 turns the ColorMax link on; every other value turns
            // it off.
            switch (this.paramGamutTable.Value)
            {
                case 8:                        // Emulation
                case 9:                        // Color Max
                        this.linkColorColorMax.Enabled = true;
                    break;
                default:
                        this.linkColorColorMax.Enabled = false;
                    break;
            }
        }

        internal void UpdatePIPTaskPaneUI()
        {
            // Runs only when the selected projector is in the PIP layout; under any other layout
            // the PIP controls are left as they are. The PIP pane itself is switched by
            // UpdateSystemConfigTaskPaneUI.
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                // A PIP mode of zero disables every PIP setting; any nonzero mode enables them.
                Boolean bEnabled = this.paramPIPMode.Value != 0;

                this.paramPIPInput.Enabled = bEnabled;
                this.paramPIPSize.Enabled = bEnabled;
                this.paramPIPPosition.Enabled = bEnabled;
                // The custom horizontal and vertical positions need both a nonzero mode and
                // position value 4. For example, mode 1 with position 4 enables them, but mode 1
                // with position 2, or mode 0 with position 4, does not.
                this.paramPIPCustomHPosition.Enabled = (bEnabled && this.paramPIPPosition.Value == 4);
                this.paramPIPCustomVPosition.Enabled = (bEnabled && this.paramPIPPosition.Value == 4);
            }
        }

        internal void UpdateLampTaskPaneUI()
        {
            // The compensation level can be edited only in mode 1; every other mode disables it.
            if (this.paramLampCompMode.Value == 1)          // 1=Auto
            {
                this.paramLampCompLevel.Enabled = true;
            }
            else
            {
                this.paramLampCompLevel.Enabled = false;
            }

            // Repaints the level control at once so its look matches the new enabled state.
            paramLampCompLevel.Refresh();
        }

        internal void UpdateWarpTaskPaneUI()
        {
            // The warp mode value is cast straight to the geometry engine enum. A value with no
            // named case reaches the default branch, which disables every geometry control.
            Warp.GeometryEngine engine = (Warp.GeometryEngine) this.paramWarpMode.Value;

            switch (engine)
            {
                // Rotation mode: the rotation and pincushion controls can be edited, while the
                // keystone, corner and warp map controls cannot.
                case Warp.GeometryEngine.Rotation:
                    this.paramWarpMap.Enabled = false;
                    this.headingKeystone.Enabled = false;
                    this.paramHKeyStone.Enabled = false;
                    this.paramVKeystone.Enabled = false;
                    this.headingRotation.Enabled = true;
                    this.paramRotation.Enabled = true;
                    this.paramPincushion.Enabled = true;
                    this.headingCornerstone.Enabled = false;
                    this.param4CornerULX.Enabled = false;
                    this.param4CornerULY.Enabled = false;
                    this.param4CornerURX.Enabled = false;
                    this.param4CornerURY.Enabled = false;
                    this.param4CornerLLX.Enabled = false;
                    this.param4CornerLLY.Enabled = false;
                    this.param4CornerLRX.Enabled = false;
                    this.param4CornerLRY.Enabled = false;
                    break;
                    

                // Keystone mode: both keystone values and pincushion can be edited. The rotation
                // heading stays enabled while the rotation value itself is disabled.
                case Warp.GeometryEngine.Keystone:
                    this.paramWarpMap.Enabled = false;
                    this.headingKeystone.Enabled = true;
                    this.paramHKeyStone.Enabled = true;
                    this.paramVKeystone.Enabled = true;
                    this.headingRotation.Enabled = true;
                    this.paramRotation.Enabled = false;
                    this.paramPincushion.Enabled = true;
                    this.headingCornerstone.Enabled = false;
                    this.param4CornerULX.Enabled = false;
                    this.param4CornerULY.Enabled = false;
                    this.param4CornerURX.Enabled = false;
                    this.param4CornerURY.Enabled = false;
                    this.param4CornerLLX.Enabled = false;
                    this.param4CornerLLY.Enabled = false;
                    this.param4CornerLRX.Enabled = false;
                    this.param4CornerLRY.Enabled = false;
                    break;

                // Four-corner mode: only the corner heading and its eight X and Y coordinates are
                // enabled, and pincushion is off.
                case Warp.GeometryEngine.Corner4:
                    this.paramWarpMap.Enabled = false;
                    this.headingKeystone.Enabled = false;
                    this.paramHKeyStone.Enabled = false;
                    this.paramVKeystone.Enabled = false;
                    this.headingRotation.Enabled = false;
                    this.paramRotation.Enabled = false;
                    this.paramPincushion.Enabled = false;
                    this.headingCornerstone.Enabled = true;
                    this.param4CornerULX.Enabled = true;
                    this.param4CornerULY.Enabled = true;
                    this.param4CornerURX.Enabled = true;
                    this.param4CornerURY.Enabled = true;
                    this.param4CornerLLX.Enabled = true;
                    this.param4CornerLLY.Enabled = true;
                    this.param4CornerLRX.Enabled = true;
                    this.param4CornerLRY.Enabled = true;
                    break;


                // Warp mode: only the warp map selector is enabled.
                case Warp.GeometryEngine.Warp:
                    this.paramWarpMap.Enabled = true;
                    this.headingKeystone.Enabled = false;
                    this.paramHKeyStone.Enabled = false;
                    this.paramVKeystone.Enabled = false;
                    this.headingRotation.Enabled = false;
                    this.paramRotation.Enabled = false;
                    this.paramPincushion.Enabled = false;
                    this.headingCornerstone.Enabled = false;
                    this.param4CornerULX.Enabled = false;
                    this.param4CornerULY.Enabled = false;
                    this.param4CornerURX.Enabled = false;
                    this.param4CornerURY.Enabled = false;
                    this.param4CornerLLX.Enabled = false;
                    this.param4CornerLLY.Enabled = false;
                    this.param4CornerLRX.Enabled = false;
                    this.param4CornerLRY.Enabled = false;
                    break;

                default:
                    this.paramWarpMap.Enabled = false;
                    this.headingKeystone.Enabled = false;
                    this.paramHKeyStone.Enabled = false;
                    this.paramVKeystone.Enabled = false;
                    this.headingRotation.Enabled = false;
                    this.paramRotation.Enabled = false;
                    this.paramPincushion.Enabled = false;
                    this.headingCornerstone.Enabled = false;
                    this.param4CornerULX.Enabled = false;
                    this.param4CornerULY.Enabled = false;
                    this.param4CornerURX.Enabled = false;
                    this.param4CornerURY.Enabled = false;
                    this.param4CornerLLX.Enabled = false;
                    this.param4CornerLLY.Enabled = false;
                    this.param4CornerLRX.Enabled = false;
                    this.param4CornerLRY.Enabled = false;
                    break;
            }
        }

        internal void UpdateBlankingTaskPaneUI()
        {
            // A single Boolean switch governs all four blanking edges together.
            Boolean enabled = paramBlankingEnable.Value;
            paramBlankingL.Enabled = enabled;
            paramBlankingT.Enabled = enabled;
            paramBlankingR.Enabled = enabled;
            paramBlankingB.Enabled = enabled;
        }

        internal void UpdateSizePositionTaskPaneUI()
        {
            Boolean enabled = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = enabled;
            paramHPos.Enabled = enabled;
            paramVPos.Enabled = enabled;
            paramHSize.Enabled = enabled;
            paramAspectLock.Enabled = enabled;
            // Vertical size can be edited only when size and position is enabled and the aspect
            // lock is off. Enabled with the lock on leaves it disabled; enabled with the lock off
            // enables it.
            paramVSize.Enabled = (enabled && !paramAspectLock.Value);
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // A layout value of 0 counts as none. With 0, the PIP link and pane are enabled and
            // the edge-blend link and all four edge-blend panes are disabled. Any other value
            // flips every one of these, so PIP and edge blending are never offered at the same
            // time.
            Boolean bIsNone = (paramSystemConfig.Value == 0 ? true : false);	
            this.linkPIPMode.Enabled = bIsNone;
            this.taskPanePIP.Enabled = bIsNone;
            this.linkEdgeBlend.Enabled = !bIsNone ;
            this.taskPaneEB.Enabled = !bIsNone;
            this.taskPaneEBBLU.Enabled = !bIsNone;
            this.taskPaneEBBLUR.Enabled = !bIsNone;
            this.taskPaneEBWidth.Enabled = !bIsNone;
        }

        internal void UpdateEdgeBlendTaskPaneUI()
        {

            // Runs only when the selected projector's layout is edge blend; otherwise no
            // edge-blend control is touched.
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Mode 0 means blending is off. The S-curve level needs exactly mode 1, so mode 2
                // enables the layout controls but disables the S-curve level.
                Boolean enabled = paramEBMode.Value != 0;

                paramEBSCurveLevel.Enabled = paramEBMode.Value == 1;
                paramEBSegmentation.Enabled = enabled;
                paramEBArrayWidth.Enabled = enabled;
                paramEBArrayHeight.Enabled = enabled;
                paramEBVPosition.Enabled = enabled;
                paramEBHPosition.Enabled = enabled;
                linkEBBLURegion.Enabled = enabled;
                linkEBBLURRegion.Enabled = enabled;
                linkEBWidthRegion.Enabled = enabled;

                // The mask starts at 16 and is replaced only when blending is on. The per-edge
                // controls below are updated with it either way, so mode 0 disables them.
                int mask = 16;
                if (enabled)
                {
                    // The mask is worked out once from the array width, array height and this
                    // projector's vertical and horizontal position. It is then passed to every
                    // width, BLU and BLUR control, so all of them are judged by the same layout.
                    mask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
                }
                    EnableEdgeBlendControl(paramEBWidthL, mask);
                    EnableEdgeBlendControl(paramEBWidthT, mask);
                    EnableEdgeBlendControl(paramEBWidthR, mask);
                    EnableEdgeBlendControl(paramEBWidthB, mask);

                    // The BLU controls take the same mask as the width controls.
                    EnableEdgeBlendControl(paramEBBLUT, mask);
                    EnableEdgeBlendControl(paramEBBLUTL, mask);
                    EnableEdgeBlendControl(paramEBBLUTR, mask);
                    EnableEdgeBlendControl(paramEBBLUB, mask);
                    EnableEdgeBlendControl(paramEBBLUBL, mask);
                    EnableEdgeBlendControl(paramEBBLUBR, mask);
                    EnableEdgeBlendControl(paramEBBLUML, mask);
                    EnableEdgeBlendControl(paramEBBLUMR, mask);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, mask);

                    // The BLUR corner X and Y pairs, numbered 1 to 4, also use that mask.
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
