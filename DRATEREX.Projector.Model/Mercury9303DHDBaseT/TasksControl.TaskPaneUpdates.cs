/*
 * Keeps the enabled state of the projector task-pane controls in step with their current values. A
 * caller passes a changed command category to UpdateTaskPaneUI, which routes it to one
 * category-specific method. That method reads the relevant parameter controls and enables or
 * disables the dependent controls, links and task panes. Each method sets every dependent state
 * from current values instead of toggling it, so the methods can be called repeatedly and in any
 * order. The PIP and edge-blend methods also read _selectedProjector.SystemConfig and act only in
 * the matching system mode, while UpdateSystemConfigTaskPaneUI gates the whole PIP and edge-blend
 * panes.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using DRATEREX.Controls;
using System.Windows.Forms;
using DRATEREX.Projector.Warp;
using System.Drawing.Drawing2D;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury9303DHDBaseT
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region UI Updates
        /// <summary>
        /// Dispatches on the changed category. A category not listed here matches no case, so
        /// nothing on the pane changes. The four edge-blend categories share one handler, which
        /// recomputes the mask and the state of every width and blend control together.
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
                case CommandCategory.Warp:
                    UpdateWarpTaskPaneUI();
                    break;
                case CommandCategory.PIP:
                    UpdatePIPTaskPaneUI();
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
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
            }
        }

        #region Category-specific ITasks

        /// <summary>
        /// Enables the test pattern control only when the input value is 8, and the VGA setup links
        /// only when it is 4. Any other value, for example 3, disables all four controls.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                int combobox = this.paramInput.Value;
                if (combobox == 8)
                    this.paramTestPattern.Enabled = true;
                else
                    this.paramTestPattern.Enabled = false;

                // The three VGA setup links are always set together, so they never disagree in
                // state.
                if (combobox == 4)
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
                int combobox = this.paramInput.Value;
                if (combobox == 8)
                    this.paramTestPattern.Enabled = true;
                else
                    this.paramTestPattern.Enabled = false;

                if (combobox == 4)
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
        /// The ColorMax link is enabled only for gamut table values 8 and 9. A value of 7, for
        /// example, leaves it disabled.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            if (this.paramGamutTable.Value == 8 || this.paramGamutTable.Value == 9)
                this.linkColorColorMax.Enabled = true;
            else
                this.linkColorColorMax.Enabled = false;
        }

        /// <summary>
        /// Outside SystemConfig.Normal this returns without touching the PIP controls, so they keep
        /// whatever state they had. The PIP pane itself is enabled or disabled separately by
        /// UpdateSystemConfigTaskPaneUI.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                // Any PIP mode other than Off counts as on and enables input, size and position.
                var power = this.paramPIPMode.Value != (int)PipMode.Off;
                this.paramPIPInput.Enabled = power;
                this.paramPIPSize.Enabled = power;
                this.paramPIPPosition.Enabled = power;
                // The custom horizontal and vertical positions need PIP to be on and the position
                // set to Custom. With PIP on and any other position, both stay disabled until the
                // user picks Custom.
                this.paramPIPCustomHPosition.Enabled = (power && this.paramPIPPosition.Value == (int)PipPosition.FreeHV);
                this.paramPIPCustomVPosition.Enabled = (power && this.paramPIPPosition.Value == (int)PipPosition.FreeHV);
            }
        }

        /// <summary>
        /// The compensation level can be edited only while the compensation mode value is 1; every
        /// other value disables it.
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
            if (this.paramLampCompMode.Value == 1)
                this.paramLampCompLevel.Enabled = true;
            else
                this.paramLampCompLevel.Enabled = false;
            // Refresh invalidates the level control and redraws it at once, so the new enabled
            // state shows immediately.
            this.paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Each geometry engine value enables one group of controls and disables the rest. Every
        /// case sets all sixteen controls, so no state from the previous mode survives a switch.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            switch ((GeometryEngine)this.paramWarpMode.Value)
            {
                // Rotation mode enables the rotation heading, the rotation value and pincushion;
                // keystone, corner and warp-map controls are disabled.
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
                // Keystone mode enables both keystone values and pincushion. The rotation heading
                // stays enabled, but paramRotation itself is disabled.
                case GeometryEngine.Keystone:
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
                // Corner4 mode enables only the cornerstone heading and the eight corner
                // coordinates (X and Y for each corner).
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
                // Warp mode enables only the warp map selector.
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
                // Any engine value not matched above disables every geometry control.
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
            // The blanking enable value is used directly as the Enabled state of all four blanking
            // sides.
            var power = this.paramBlankingEnable.Value;
            this.paramBlankingL.Enabled = power;
            this.paramBlankingT.Enabled = power;
            this.paramBlankingR.Enabled = power;
            this.paramBlankingB.Enabled = power;
        }

        internal void UpdateSizePositionTaskPaneUI()
        {
            // Scope, position, horizontal size and aspect lock all follow the size/position enable
            // value.
            var power = this.paramSizePosEnable.Value;
            this.paramSizePosScope.Enabled = power;
            this.paramHPos.Enabled = power;
            this.paramVPos.Enabled = power;
            this.paramHSize.Enabled = power;
            this.paramAspectLock.Enabled = power;
            // Vertical size needs the feature enabled and aspect lock off. With the lock on, only
            // horizontal size can be edited.
            this.paramVSize.Enabled = power && paramAspectLock.Value == false;

        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // A system config value of 0 is treated as normal. It enables the PIP link and pane
            // and disables every edge-blend link and pane; any other value reverses both groups,
            // so this method never enables PIP and edge blending together.
            var normal = this.paramSystemConfig.Value == 0;
            this.linkPIPMode.Enabled = normal;
            this.taskPanePIP.Enabled = normal;
            this.linkEdgeBlend.Enabled = !normal;
            this.taskPaneEB.Enabled = !normal;
            this.taskPaneEBBLU.Enabled = !normal;
            this.taskPaneEBBLUR.Enabled = !normal;
            this.taskPaneEBWidth.Enabled = !normal;
        }

        /// <summary>
        /// Acts only when the selected projector is in SystemConfig.EdgeBlend; in any other mode
        /// the edge-blend controls are left as they are.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // A mode value of 0 counts as off. Any nonzero mode enables segmentation, array
                // size, position and the three region links.
                var power = (paramEBMode.Value != 0);
                // The S-curve level is enabled only for mode 1, so any other nonzero mode has
                // blending on but the S-curve level disabled.
                paramEBSCurveLevel.Enabled = paramEBMode.Value == 1 ? true : false;
                paramEBSegmentation.Enabled = power;
                paramEBArrayWidth.Enabled = power;
                paramEBArrayHeight.Enabled = power;
                paramEBVPosition.Enabled = power;
                paramEBHPosition.Enabled = power;
                linkEBBLURegion.Enabled = power;
                linkEBBLURRegion.Enabled = power;
                linkEBWidthRegion.Enabled = power;

                int mask = 16;
                // The mask is computed only when the mode is nonzero; with mode 0, mask 16
                // disables the per-side width, BLU and BLUR controls.
                if (power)
                {
                    // The mask is built by GetEdgeBlendMask from the array width and height and
                    // this projector's vertical and horizontal position, in that argument order.
                    // Every control below is then handed the same mask.
                    mask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
                }

                {
                    // EnableEdgeBlendControl decides each control's state from the mask: first the
                    // four side widths, then the BLU controls, then the BLUR corner coordinates.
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
                    // The BLUR region is set by four corner points, each with an X and a Y
                    // control, and all eight use the same mask.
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

        #endregion
        #endregion
    }
}
