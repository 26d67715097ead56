/*
 * Enables or disables controls in the projector's task panes so that only the settings that apply
 * to the current values can be edited. Each Update…TaskPaneUI method reads the Value of one or
 * more parameter controls and sets the Enabled flag of the controls that depend on them. The PIP
 * and edge-blend methods also check _selectedProjector.SystemConfig and change nothing unless the
 * projector is in the matching configuration. UpdateSystemConfigTaskPaneUI switches between the
 * PIP pane and the edge-blend panes as a whole. For edge blending, a mask is built once from the
 * array layout and passed to EnableEdgeBlendControl for each width and black-level control.
 */
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.HIGHlite7403D
{
    /// <summary>
    /// This control defines the tasks exposed for the HIGHlite 7403D projector model.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Enable UI update according to parameter

        //Input
        internal void UpdateInputTaskPaneUI()
        {
            // When the input parameter is bound to the Input2D command, this block applies the
            // rules and returns early. The switches after it therefore run only for any other
            // command, and they apply the same mapping of input values.
            if (this.paramInput.Parameter==ProjectorCommand.Input2D)
            {                
                switch (paramInput.Value)
                {
                    // The test pattern settings can be edited only when input value 8 is selected.
                    // Any other input value disables them.
                    case (int)Input2D.TestPattern:
                        this.paramTestPattern.Enabled = true;
                        break;
                    default:
                        this.paramTestPattern.Enabled = false;
                        break;
                }

                switch (paramInput.Value)
                {
                    // Input value 4 enables the three VGA setup links as a group. Every other
                    // value disables all three, so they are never in different states.
                    case (int)Input2D.VGA:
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

                return;
            }

            switch (paramInput.Value)
            {
                case (int)Input3D.TestPattern:
                    this.paramTestPattern.Enabled = true;
                    break;
                default:
                    this.paramTestPattern.Enabled = false;
                    break;
            }

            switch (paramInput.Value)
            {
                case (int)Input3D.VGA:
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

        //FilmColor and ColorColor
        internal void UpdateColorTaskPaneUI()
        {
            // Gamut table values 8 and 9 both enable linkColorColorMax. Every other table value
            // disables it.
            switch (paramGamutTable.Value)
            {
                case (int)Gamut.User1:
                    this.linkColorColorMax.Enabled = true;
                    break;
                case (int)Gamut.User2:
                    this.linkColorColorMax.Enabled = true;
                    break;
                default:
                    this.linkColorColorMax.Enabled = false;
                    break;
            }
        }

        //PIP
        internal void UpdatePIPTaskPaneUI()
        {            
            // Outside the Normal configuration the PIP controls keep whatever state they had.
            // UpdateSystemConfigTaskPaneUI disables the whole PIP pane in that case anyway.
            if (_selectedProjector.SystemConfig==SystemConfig.PIP)
            {
                // A PIP mode of 0 turns picture-in-picture off, which disables every PIP control
                // below.
                bool enabled = paramPIPMode.Value != (int)PipMode.Off;
                this.paramPIPInput.Enabled = enabled;
                this.paramPIPSize.Enabled = enabled;
                this.paramPIPPosition.Enabled = enabled;
                // Custom H/V positions need PIP switched on and position value 4 at the same time.
                // For example, mode 1 with position 4 enables them, while mode 0 with position 4
                // or mode 1 with position 2 disables them. The non-short-circuit & gives the same
                // result as && for these bools.
                this.paramPIPCustomHPosition.Enabled = enabled & this.paramPIPPosition.Value == (int)PipPosition.FreeHV;
                this.paramPIPCustomVPosition.Enabled = enabled & this.paramPIPPosition.Value == (int)PipPosition.FreeHV;
            }


        }

        //Lamp
        internal void UpdateLampTaskPaneUI()
        {
            // The compensation level can be edited only in compensation mode 1. Values 0, 2 or any
            // other disable it.
            if(paramLampCompMode.Value==(int)CompensationMode.Manual)
                this.paramLampCompLevel.Enabled = true;
            else
                this.paramLampCompLevel.Enabled = false;

            // Refresh redraws the level control straight away, so its new enabled state shows
            // without waiting for the next paint.
            this.paramLampCompLevel.Refresh();                  
        }

        //Warp
        internal void UpdateWarpTaskPaneUI()
        {
            // The warp mode value is cast to GeometryEngine. Any value that
            // matches none of the four cases falls to default, which disables every geometry
            // control.
            switch ((GeometryEngine)paramWarpMode.Value)
            {               
                // Rotation mode enables the rotation heading, the rotation value and pincushion.
                // The keystone, corner and warp map controls are disabled.
                case GeometryEngine.Rotation:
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
                // Keystone mode enables the H/V keystone controls and pincushion. It keeps the
                // rotation heading enabled but disables the rotation value itself.
                case GeometryEngine.Keystone:
                    this.paramWarpMap.Enabled = false;
                    this.headingKeystone.Enabled = true;
                    this.paramHKeyStone.Enabled = true;
                    this.paramVKeystone.Enabled = true;
                    this.headingRotation.Enabled = true;
                    this.paramRotation.Enabled = false;
                    this.paramPincushion.Enabled = true ;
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
                // Four-corner mode enables only the cornerstone heading and the eight corner
                // coordinates (X and Y for the UL, UR, LL and LR corners).
                case GeometryEngine.Corner4:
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
                // Warp mode enables only the warp map. All keystone, rotation, pincushion and
                // corner controls are disabled.
                case GeometryEngine.Warp:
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
                    this.paramPincushion.Enabled = false ;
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

        //Blanking
        internal void UpdateBlankingTaskPaneUI()
        {
            // The four blanking edges (L, T, R, B) follow the blanking enable flag together.
            bool enabled = this.paramBlankingEnable.Value;
            this.paramBlankingL.Enabled = enabled;
            this.paramBlankingT.Enabled = enabled;
            this.paramBlankingR.Enabled = enabled;
            this.paramBlankingB.Enabled = enabled;
        }

        //Size Position
        internal void UpdateSizePositionTaskPaneUI()
        {
            // Every size and position control follows the enable flag. paramAspectLock itself
            // stays editable whenever size/position is enabled, so it can be switched back off.
            bool enabled = this.paramSizePosEnable.Value;
            this.paramSizePosScope.Enabled = enabled;
            this.paramHPos.Enabled = enabled;
            this.paramVPos.Enabled = enabled;
            this.paramHSize.Enabled = enabled;
            this.paramAspectLock.Enabled = enabled;
            // With aspect lock on, the vertical size cannot be edited even when size/position is
            // enabled. For example, enable true with lock true gives false.
            this.paramVSize.Enabled = enabled & !this.paramAspectLock.Value;
        }

        //SystemConfig
        internal void UpdateSystemConfigTaskPaneUI()
        {            
            // System config value 0 selects the PIP group. Any other value selects the edge-blend
            // group, and the two groups are always set to opposite states.
            bool v=(paramSystemConfig.Value == (int)SystemConfig.PIP);
            this.linkPIPMode.Enabled = v;
            this.taskPanePIP.Enabled = v;
            this.linkEdgeBlend.Enabled = !v;             
            this.taskPaneEB.Enabled = !v;
            this.taskPaneEBBLU.Enabled = !v;
            this.taskPaneEBBLUR.Enabled = !v;
            this.taskPaneEBWidth.Enabled = !v;
        }

        //Edge Blending
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Edge-blend controls are only updated when the projector is in the EdgeBlend
            // configuration. Otherwise they keep their state.
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                bool v = paramEBMode.Value != (int)EdgeBlendBlending.Off;
                // The S-curve level needs mode exactly 1, while the other controls accept any
                // nonzero mode. For example, mode 2 enables segmentation and the array settings
                // but disables the S-curve level.
                paramEBSCurveLevel.Enabled = paramEBMode.Value==(int)EdgeBlendBlending.SCurve;                
                paramEBSegmentation.Enabled = v;
                paramEBArrayWidth.Enabled = v;
                paramEBArrayHeight.Enabled = v;
                paramEBVPosition.Enabled = v;
                paramEBHPosition.Enabled = v;
                linkEBBLURegion.Enabled = v;
                linkEBBLURRegion.Enabled = v;
                linkEBWidthRegion.Enabled = v;

                //Calculate Edge Blending Control Mask with the correct paramters
                int tempEBControlMask = EBMASK_NONE;
                // When the mode is 0, mask 16 disables the width and black-level controls too,
                // as the links and array settings above are disabled.
                {
                    // The mask comes from the array width and height and from this projector's V
                    // and H position in the array. The same mask then goes to
                    // EnableEdgeBlendControl for each width, black-level and region control, which
                    // decides per control whether it is enabled.
                    if (v)
                        tempEBControlMask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);                    
                    EnableEdgeBlendControl(paramEBWidthL, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBWidthT, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBWidthR, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBWidthB, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBBLUT, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBBLUTL, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBBLUTR, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBBLUB, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBBLUBL, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBBLUBR, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBBLUML, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBBLUMR, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, tempEBControlMask);
                    // The black-level region corner coordinates (X/Y for corners 1 to 4) are gated
                    // by the same mask as the edge widths and black levels above.
                    EnableEdgeBlendControl(paramEBBLURTLX1, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBBLURTLY1, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBBLURTRX2, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBBLURTRY2, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBBLURBLX3, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBBLURBLY3, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBBLURBRX4, tempEBControlMask);
                    EnableEdgeBlendControl(paramEBBLURBRY4, tempEBControlMask);
                }
            }             
        }

        #endregion
    }
}
