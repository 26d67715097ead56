/*
 * Keeps the Enabled state of the projector settings controls in step with the values chosen in
 * other controls and with the selected projector's system configuration. Each internal method
 * reads one or more parameter controls and sets the Enabled property of the dependent controls in
 * one task pane, without changing any values. The methods do not depend on each other, but each
 * must run again after its source values change, or its pane falls out of step. The PIP and
 * edge-blend updates read _selectedProjector, so that field must be set before they are called,
 * and they act only when its configuration matches.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.TitanLED3DDemo
{
    using System.Windows.Forms;
    using DRATEREX.Controls;
    using DRATEREX.Projector.Warp;

    /// <summary>
    /// The tasks control.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Updates the input task pane UI.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            // Branches on whether the input parameter addresses the 2D input command, and each
            // branch reads the selected value and applies its enable rules.
            if (this.paramInput.Parameter == ProjectorCommand.Input2D)
            {
                var value = this.paramInput.Value;

                // The test pattern selector is enabled only when the input value is exactly 8, and
                // any other value, including 4, disables it.
                if (value == 8)
                {
                    this.paramTestPattern.Enabled = true;
                }
                else
                {
                    this.paramTestPattern.Enabled = false;
                }

                // The three VGA setup links always share one state, enabled only for value 4, so
                // value 8 enables the test pattern but leaves all three links disabled.
                if (value == 4)
                {
                    this.linkVGASetup.Enabled = true;
                    this.linkInputVGASetup.Enabled = true;
                    this.linkSetupVGA.Enabled = true;
                }
                else
                {
                    this.linkVGASetup.Enabled = false;
                    this.linkInputVGASetup.Enabled = false;
                    this.linkSetupVGA.Enabled = false;
                }
            }
            else
            {
                // Outside the 2D command the same two value checks apply, so the resulting enabled
                // states depend only on the value and not on which command is selected.
                var value = this.paramInput.Value;

                if (value == 8)
                {
                    this.paramTestPattern.Enabled = true;
                }
                else
                {
                    this.paramTestPattern.Enabled = false;
                }

                if (value == 4)
                {
                    this.linkVGASetup.Enabled = true;
                    this.linkInputVGASetup.Enabled = true;
                    this.linkSetupVGA.Enabled = true;
                }
                else
                {
                    this.linkVGASetup.Enabled = false;
                    this.linkInputVGASetup.Enabled = false;
                    this.linkSetupVGA.Enabled = false;
                }
            }
       }

        /// <summary>
        /// Updates the color task pane UI.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            // The ColorMax link is enabled for gamut table values 8 and 9 only, so values such as
            // 7 or 10 disable it.
            if ((this.paramGamutTable.Value == 8) || (this.paramGamutTable.Value == 9))
            {
                this.linkColorColorMax.Enabled = true;
            }
            else
            {
                this.linkColorColorMax.Enabled = false;
            }
        }

        /// <summary>
        /// Updates the PIP task pane UI.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            // Acts only when the selected projector is in the standard configuration, and in any
            // other configuration the PIP controls keep their current Enabled state. The check
            // reads _selectedProjector rather than paramSystemConfig, so changing
            // paramSystemConfig alone does not change this branch.
            if (this._selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                // PIP mode 0 disables the PIP controls, and any nonzero mode enables input, size
                // and position.
                bool isEnable = this.paramPIPMode.Value != 0;
                
                this.paramPIPInput.Enabled = isEnable;
                this.paramPIPSize.Enabled = isEnable;
                this.paramPIPPosition.Enabled = isEnable;
                // The custom horizontal and vertical positions need both PIP on and position value
                // 4. For example, mode 1 with position 4 enables them, while mode 1 with position
                // 3, or mode 0 with position 4, disables them.
                this.paramPIPCustomHPosition.Enabled = isEnable && (this.paramPIPPosition.Value == 4);
                this.paramPIPCustomVPosition.Enabled = isEnable && (this.paramPIPPosition.Value == 4);
            }
        }

        /// <summary>
        /// Updates the lamp task pane UI.
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
            // The compensation level is editable only when the compensation mode value is 1, and
            // every other mode disables it.
            if (this.paramLampCompMode.Value == 1)
            {
                this.paramLampCompLevel.Enabled = true;
            }
            else
            {
                this.paramLampCompLevel.Enabled = false;
            }

            // Control.Refresh invalidates the level control and repaints it immediately, right
            // after its Enabled state has been set.
            this.paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Updates the warp task pane UI.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // Casts the mode value to GeometryEngine, and every case sets all sixteen geometry
            // controls, so no state from the previous mode carries over. Any value that matches
            // none of the listed members falls to default, which disables all sixteen.
            switch ((GeometryEngine)this.paramWarpMode.Value)
            {
                case GeometryEngine.Rotation:
                    this.paramWarpMap.Enabled = false;
                    this.headingKeystone.Enabled = false;
                    this.paramHKeyStone.Enabled = false;
                    this.paramVKeystone.Enabled = false;
                    // Rotation mode enables the rotation heading, rotation and pincushion, and
                    // disables the warp map, keystone and corner controls.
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

                case GeometryEngine.Keystone:
                    this.paramWarpMap.Enabled = false;
                    this.headingKeystone.Enabled = true;
                    this.paramHKeyStone.Enabled = true;
                    this.paramVKeystone.Enabled = true;
                    // Keystone mode keeps the rotation heading and pincushion enabled but disables
                    // the rotation value itself, unlike rotation mode.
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

                case GeometryEngine.Corner4:
                    this.paramWarpMap.Enabled = false;
                    this.headingKeystone.Enabled = false;
                    this.paramHKeyStone.Enabled = false;
                    this.paramVKeystone.Enabled = false;
                    this.headingRotation.Enabled = false;
                    this.paramRotation.Enabled = false;
                    this.paramPincushion.Enabled = false;
                    // Corner4 enables only the cornerstone heading and the X and Y values of the
                    // four corners, and disables pincushion and all other controls.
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

                case GeometryEngine.Warp:                    
                    // Warp mode enables only the warp map selector and disables all fifteen other
                    // geometry controls.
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

        /// <summary>
        /// Updates the blanking task pane UI.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            // The blanking enable value is a boolean, and the four edge amounts follow it
            // directly.
            bool enable = this.paramBlankingEnable.Value;

            this.paramBlankingL.Enabled = enable;
            this.paramBlankingT.Enabled = enable;
            this.paramBlankingR.Enabled = enable;
            this.paramBlankingB.Enabled = enable;
        }

        /// <summary>
        /// Updates the size and position task pane UI.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            bool enable = this.paramSizePosEnable.Value;

            this.paramSizePosScope.Enabled = enable;
            this.paramHPos.Enabled = enable;
            this.paramVPos.Enabled = enable;
            this.paramHSize.Enabled = enable;
            this.paramAspectLock.Enabled = enable;
            // Vertical size needs the group enabled and aspect lock off. For example, with the
            // group enabled and the lock on, horizontal size stays editable while vertical size is
            // disabled. The lock's Value is read whatever Enabled state was just assigned to it.
            this.paramVSize.Enabled = enable && (this.paramAspectLock.Value == false);
        }

        /// <summary>
        /// Updates the system configuration task pane UI.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // A configuration value of 0 counts as standard, and every other value is handled as
            // non-standard.
            bool standardSelected = (this.paramSystemConfig.Value == 0);

            // The PIP and edge-blend panes are exclusive. Standard enables the PIP link and pane
            // and disables the edge-blend link and its four panes, and a nonzero value does the
            // reverse.
            this.linkPIPMode.Enabled = standardSelected;
            this.taskPanePIP.Enabled = standardSelected;
            this.linkEdgeBlend.Enabled = !standardSelected;
            this.taskPaneEB.Enabled = !standardSelected;
            this.taskPaneEBBLU.Enabled = !standardSelected;
            this.taskPaneEBBLUR.Enabled = !standardSelected;
            this.taskPaneEBWidth.Enabled = !standardSelected;
        }

        /// <summary>
        /// Updates the edge blend task pane UI.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Acts only when _selectedProjector is in the edge-blend configuration, and otherwise
            // leaves every control on this pane untouched.
            if (this._selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Edge-blend mode 0 disables blending, and any nonzero mode enables the layout
                // controls and the three region links below.
                bool isEnable = this.paramEBMode.Value != 0;


                // The S-curve level is enabled only in mode 1. For example, mode 2 enables
                // everything else on this pane but leaves the S-curve level disabled.
                this.paramEBSCurveLevel.Enabled = this.paramEBMode.Value == 1;
                this.paramEBSegmentation.Enabled = isEnable;
                this.paramEBArrayWidth.Enabled = isEnable;
                this.paramEBArrayHeight.Enabled = isEnable;
                this.paramEBVPosition.Enabled = isEnable;
                this.paramEBHPosition.Enabled = isEnable;
                this.linkEBBLURegion.Enabled = isEnable;
                this.linkEBBLURRegion.Enabled = isEnable;
                this.linkEBWidthRegion.Enabled = isEnable;

                var edgeBlendMask = EBMASK_NONE;

                // When the mode is 0, the off mask 16 disables the width and BLU controls below.
                if (isEnable)
                {
                    // The mask is computed from the array width, the array height, the vertical
                    // position and the horizontal position, passed in that order, which puts
                    // vertical before horizontal.
                    edgeBlendMask = this.GetEdgeBlendMask(this.paramEBArrayWidth.Value, this.paramEBArrayHeight.Value, this.paramEBVPosition.Value, this.paramEBHPosition.Value);
                }


                    // Every width and BLU control passes through EnableEdgeBlendControl with the
                    // same mask, so any new edge-blend control must be added to this list to
                    // follow the mask.
                    this.EnableEdgeBlendControl(this.paramEBWidthL, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBWidthT, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBWidthR, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBWidthB, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBBLUT, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBBLUTL, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBBLUTR, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBBLUB, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBBLUBL, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBBLUBR, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBBLUML, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBBLUMR, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBBLUUnBlended, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBBLURTLX1, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBBLURTLY1, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBBLURTRX2, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBBLURTRY2, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBBLURBLX3, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBBLURBLY3, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBBLURBRX4, edgeBlendMask);
                    this.EnableEdgeBlendControl(this.paramEBBLURBRY4, edgeBlendMask);
            }
        }
    }
}
