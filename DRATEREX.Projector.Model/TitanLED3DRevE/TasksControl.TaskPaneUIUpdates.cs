/*
 * Keeps the enabled state of the projector task panes in step with the values currently chosen in
 * them. UpdateTaskPaneUI takes a command category and passes it to the matching Update method, and
 * several categories need no update at all. Each Update method reads the Value of one or more
 * selector controls and sets Enabled on the dependent controls, headings, links or whole task
 * panes. The PiP and edge-blend updates also read SystemConfig on _selectedProjector and change
 * nothing unless it matches their own mode. UpdateSystemConfigTaskPaneUI decides whether the PiP
 * panes or the edge-blend panes are usable at all.
 */
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DRevE
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Dispatches on the category of the command that changed. Categories whose case only
        /// breaks, such as TestPattern, Lens or Geometry, leave every control as it is, and so does
        /// any category not listed.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Input: UpdateInputTaskPaneUI(); break;
                case CommandCategory.TestPattern: break;
                case CommandCategory.Lens: break;
                case CommandCategory.Image: break;
                case CommandCategory.Color: UpdateColorTaskPaneUI(); break;
                case CommandCategory.ColorMax: break;
                case CommandCategory.ManualColorMatching: break;
                case CommandCategory.Geometry: break;
                // All four edge-blend categories share one refresh, because width, BLU and BLUR
                // controls all depend on the same mode, array size and position values.
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR: UpdateEdgeBlendTaskPaneUI(); break;
                case CommandCategory.Warp: UpdateWarpTaskPaneUI(); break;
                case CommandCategory.PIP: UpdatePIPTaskPaneUI(); break;
                case CommandCategory.Settings3D: break;
                case CommandCategory.Blanking: UpdateBlankingTaskPaneUI(); break;
                case CommandCategory.Lamps: UpdateLampTaskPaneUI(); break;
                case CommandCategory.SizePosition: UpdateSizePositionTaskPaneUI(); break;
                case CommandCategory.SystemConfig: UpdateSystemConfigTaskPaneUI(); break;
            }
        }
        /// <summary>
        /// Enables the test pattern selector and the three VGA setup links from the selected input
        /// value.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            // Both branches apply the same checks, so the result depends only on paramInput.Value
            // and not on whether the parameter is Input2D.
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                // Only an input value of 8 enables the test pattern selector. For example, a value
                // of 4 disables it and enables the VGA links instead, and any other value disables
                // all four controls.
                if ((paramInput.Value) == 8)
                {
                    paramTestPattern.Enabled = true;
                }
                else
                {
                    paramTestPattern.Enabled = false;
                }
                if ((paramInput.Value) == 4)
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
                if ((paramInput.Value) == 8)
                {
                    paramTestPattern.Enabled = true;
                }
                else
                {
                    paramTestPattern.Enabled = false;
                }
                if ((paramInput.Value) == 4)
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
            // The ColorMax link is enabled only for gamut table values 8 and 9, and every other
            // value disables it.
            if (paramGamutTable.Value == 8 || paramGamutTable.Value == 9)
            {
                linkColorColorMax.Enabled = true;
            }
            else
            {
                linkColorColorMax.Enabled = false;
            }
        }
        internal void UpdatePIPTaskPaneUI()
        {
            // Runs only when the selected projector is in PiP system configuration. In any other
            // configuration the PiP controls keep whatever enabled state they already had.
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                // Any non-zero PiP mode counts as on and enables input, size and position.
                bool piPon = (paramPIPMode.Value != 0);
                paramPIPInput.Enabled = piPon;
                paramPIPSize.Enabled = piPon;
                paramPIPPosition.Enabled = piPon;
                // The custom horizontal and vertical positions need PiP on and a position value of
                // 4. For example, mode 2 with position 4 enables everything, mode 2 with position
                // 1 leaves both custom positions disabled, and mode 0 disables them all.
                paramPIPCustomHPosition.Enabled = (piPon && (paramPIPPosition.Value == 4));
                paramPIPCustomVPosition.Enabled = (piPon && (paramPIPPosition.Value == 4));
            }
        }
        internal void UpdateLampTaskPaneUI()
        {
            // The compensation level can be edited only when the compensation mode value is 1.
            if (paramLampCompMode.Value == 1)
            {
                paramLampCompLevel.Enabled = true;
            }
            else
            {
                paramLampCompLevel.Enabled = false;
            }
            // Refresh invalidates the level control and redraws it at once, so its new enabled
            // state is painted without waiting for the next paint cycle.
            paramLampCompLevel.Refresh();
        }
        internal void UpdateWarpTaskPaneUI()
        {
            // The warp mode value is cast to GeometryEngine, so exactly one group of geometry
            // controls is enabled: rotation, keystone, corner or warp map. Any value that matches
            // none of the named cases reaches the default case.
            switch ((GeometryEngine)paramWarpMode.Value)
            {
                // The rotation group enables its heading, pincushion and rotation, while the
                // keystone, corner and warp map controls are disabled.
                case GeometryEngine.Rotation://Rotation
                    paramWarpMap.Enabled = false;
                    this.headingKeystone.Enabled = false;
                    this.paramHKeyStone.Enabled = false;
                    this.paramVKeystone.Enabled = false;
                    this.headingRotation.Enabled = true;
                    this.paramPincushion.Enabled = true;
                    this.paramRotation.Enabled = true;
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
                // In keystone mode the rotation heading and pincushion stay enabled, but the
                // rotation value itself is disabled.
                case GeometryEngine.Keystone://Regular Keystone
                    paramWarpMap.Enabled = false;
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
                // The four-corner mode enables only the cornerstone heading and the eight corner
                // coordinates, which are X and Y for each of UL, UR, LL and LR.
                case GeometryEngine.Corner4://Cornerstone
                    paramWarpMap.Enabled = false;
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
                // Warp map mode enables only the warp map selector and disables every keystone,
                // rotation and corner control.
                case GeometryEngine.Warp:// Warp Map
                    paramWarpMap.Enabled = true;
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
                // An unrecognised engine value disables every geometry control, including the warp
                // map.
                default:
                    paramWarpMap.Enabled = false;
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
            // The enable value is a bool, so the four blanking edges follow it together.
            var enabled = paramBlankingEnable.Value;
            paramBlankingL.Enabled = enabled;
            paramBlankingT.Enabled = enabled;
            paramBlankingR.Enabled = enabled;
            paramBlankingB.Enabled = enabled;
        }
        internal void UpdateSizePositionTaskPaneUI()
        {
            // All size and position controls follow the size and position enable flag.
            var enabled = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = enabled;
            paramHPos.Enabled = enabled;
            paramVPos.Enabled = enabled;
            paramHSize.Enabled = enabled;
            paramAspectLock.Enabled = enabled;
            // Vertical size also needs aspect lock off. With the feature enabled and aspect lock
            // on, vertical size is disabled while horizontal size stays editable.
            paramVSize.Enabled = enabled && !paramAspectLock.Value;
        }
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // A system config value of zero enables the PiP link and pane and disables the
            // edge-blend link and all four edge-blend panes. Any other value does the reverse, so
            // the two groups are never enabled together by this method.
            var enablePiP = paramSystemConfig.Value == 0;          
            linkPIPMode.Enabled = enablePiP;
            taskPanePIP.Enabled = enablePiP;
            linkEdgeBlend.Enabled = !enablePiP;
            taskPaneEB.Enabled = !enablePiP;
            taskPaneEBBLU.Enabled = !enablePiP;
            taskPaneEBBLUR.Enabled = !enablePiP;
            taskPaneEBWidth.Enabled = !enablePiP;
        }
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Runs only when the selected projector is in edge-blend system configuration. In any
            // other configuration every edge-blend control keeps its current state.
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Any non-zero edge-blend mode counts as on, while the S-curve level below is
                // enabled only for mode value 1. For example, mode 2 enables the array and region
                // controls but leaves the S-curve level disabled.
                bool edgeon = (paramEBMode.Value != 0);
                paramEBSCurveLevel.Enabled = (paramEBMode.Value == 1);
                paramEBSegmentation.Enabled = edgeon;
                paramEBArrayWidth.Enabled = edgeon;
                paramEBArrayHeight.Enabled = edgeon;
                paramEBVPosition.Enabled = edgeon;
                paramEBHPosition.Enabled = edgeon;
                linkEBBLURegion.Enabled = edgeon;
                linkEBBLURRegion.Enabled = edgeon;
                linkEBWidthRegion.Enabled = edgeon;
                // The mask starts at 16 and is replaced only when edge blending is on.
                int mask = EBMASK_NONE;

                // When edge blending is off, the off mask 16 disables the per-region controls
                // below as well as the array, position and region link controls above.
                if (edgeon)
                {
                    // The mask is derived from the array width and height and this projector's
                    // vertical and horizontal position in the array. The same mask is then passed
                    // with each width, BLU and BLUR control to EnableEdgeBlendControl.
                    mask = GetEdgeBlendMask(this.paramEBArrayWidth.Value, this.paramEBArrayHeight.Value,
                        this.paramEBVPosition.Value, this.paramEBHPosition.Value);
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
