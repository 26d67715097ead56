/*
 * Enables and disables the settings controls of a task-pane user control so that only settings
 * that apply to the current choices can be edited. Each update method reads the current value of
 * one or more selector controls in its group and sets the Enabled state of the dependent controls;
 * none of them changes a setting value. The methods share no state beyond the controls themselves
 * and the selected projector, whose SystemConfig gates the picture-in-picture and edge-blend
 * updates, while the system-configuration update reads its own selector control instead. Apart
 * from those two gated methods, each method assigns every control of its group on every call, so
 * calling it again after a selector changes brings the whole group up to date.
 */
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED2D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
		#region Methods

        internal void UpdateInputTaskPaneUI()
        {
            // The rules in this branch match those in the else branch, so the resulting Enabled
            // states depend only on paramInput.Value and not on which parameter the control is
            // bound to.
            if (this.paramInput.Parameter == ProjectorCommand.Input2D)
            {
                // The test-pattern selector is editable only while the test pattern itself is the
                // chosen input; any other input value, including an unknown one, disables it.
                switch (this.paramInput.Value)
                {
                    case (int)Input2D.TestPattern :
                        this.paramTestPattern.Enabled = true;
                        break;
                    default :
                        this.paramTestPattern.Enabled = false;
                        break;

                }
                // The three VGA setup links always share one state: all enabled for the VGA input,
                // all disabled for anything else.
                switch (this.paramInput.Value)
                {
                    case (int)Input2D.VGA :
                        this.linkVGASetup.Enabled = true;
                        this.linkInputVGASetup.Enabled = true;
                        this.linkSetupVGA.Enabled = true;
                        break;
                    default :
                        this.linkVGASetup.Enabled = false;
                        this.linkInputVGASetup.Enabled = false;
                        this.linkSetupVGA.Enabled = false;
                        break;

                }
            }
            else
            {
                switch (this.paramInput.Value)
                {
                    case (int)Input3D.TestPattern :
                        this.paramTestPattern.Enabled = true;
                        break;
                    default :
                        this.paramTestPattern.Enabled = false;
                        break;

                }
                switch (this.paramInput.Value)
                {
                    case (int)Input3D.VGA :
                        this.linkVGASetup.Enabled = true;
                        this.linkInputVGASetup.Enabled = true;
                        this.linkSetupVGA.Enabled = true;
                        break;
                    default :
                        this.linkVGASetup.Enabled = false;
                        this.linkInputVGASetup.Enabled = false;
                        this.linkSetupVGA.Enabled = false;
                        break;

                }
            }
          
        }//UpdateInputTaskPaneUI

        internal void UpdateColorTaskPaneUI()
        {

            // Both user-defined hardware colour modes fall through to the same branch, so either
            // one enables linkColorColorMax and every other gamut value disables it.
            switch (this.paramGamutTable.Value)
            {
                case (int)Gamut.User1 :
                case (int)Gamut.User2 :
                    this.linkColorColorMax.Enabled = true;
                    break;

                default :
                    this.linkColorColorMax.Enabled = false;
                    break;
            }
        }//UpdateColorTaskPaneUI

        internal void UpdatePIPTaskPaneUI()
        {
            // Only the PIP system configuration is handled, and there is no default branch, so
            // under any other configuration the picture-in-picture controls keep whatever Enabled
            // state they already had.
            switch (this._selectedProjector.SystemConfig)
            {
                case SystemConfig.PIP :
                    // Example: with the mode not OFF and the position set to FreeHV, all five
                    // controls are enabled; with the mode OFF, all five are disabled whatever the
                    // position is, because the custom offsets also require isEnabled.
                    bool isEnabled = this.paramPIPMode.Value != (int)PipMode.Off;
                    this.paramPIPInput.Enabled = isEnabled;
                    this.paramPIPSize.Enabled = isEnabled;
                    this.paramPIPPosition.Enabled = isEnabled;
                    this.paramPIPCustomHPosition.Enabled = isEnabled && this.paramPIPPosition.Value == (int)PipPosition.FreeHV;
                    this.paramPIPCustomVPosition.Enabled = isEnabled && this.paramPIPPosition.Value == (int)PipPosition.FreeHV;
                    break;

            }

        }//UpdatePIPTaskPaneUI

        internal void UpdateLampTaskPaneUI()
        {
            // The compensation level is editable only when the compensation mode value is exactly
            // 1; every other value disables it.
            if (this.paramLampCompMode.Value == 1)
            {
                this.paramLampCompLevel.Enabled = true;
            }
            else
            {
                this.paramLampCompLevel.Enabled = false;
            }
            // Refresh repaints the level control immediately, so the change in its enabled look
            // shows without waiting for the next paint cycle.
            this.paramLampCompLevel.Refresh();

        }//UpdateLampTaskPaneUI

        internal void UpdateWarpTaskPaneUI()
        {

            // Every case assigns all sixteen controls, so no Enabled state from the previously
            // selected geometry mode carries over when the mode changes.
            switch ((GeometryEngine)this.paramWarpMode.Value)
            {
                // Rotation mode leaves only the rotation heading, the rotation value and
                // pincushion editable.
                case GeometryEngine.Rotation :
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

                // Keystone mode enables the keystone heading and both keystone values, keeps
                // pincushion editable and enables the rotation heading, but not the rotation value
                // itself.
                case GeometryEngine.Keystone :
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

                // Corner mode enables only the cornerstone heading and the X and Y of the four
                // corners; every other geometry control is disabled.
                case GeometryEngine.Corner4 :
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

                // Warp mode leaves only the warp map selector enabled.
                case GeometryEngine.Warp :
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

                // A mode value outside the four handled cases disables every geometry control,
                // including the warp map.
                default :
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

        }//UpdateWarpTaskPaneUI

        internal void UpdateBlankingTaskPaneUI()
        {
            // The enable control's value is a flag applied directly to all four blanking edges, so
            // they are always enabled or disabled together.
            var isEnabled = this.paramBlankingEnable.Value;
            this.paramBlankingL.Enabled = isEnabled;
            this.paramBlankingT.Enabled = isEnabled;
            this.paramBlankingR.Enabled = isEnabled;
            this.paramBlankingB.Enabled = isEnabled;

        }//UpdateBlankingTaskPaneUI

        internal void UpdateSizePositionTaskPaneUI()
        {
            // The scope, positions, horizontal size and the aspect lock toggle all follow the
            // master enable flag.
            var isEnabled = this.paramSizePosEnable.Value;
            this.paramSizePosScope.Enabled = isEnabled;
            this.paramHPos.Enabled = isEnabled;
            this.paramVPos.Enabled = isEnabled;
            this.paramHSize.Enabled = isEnabled;
            this.paramAspectLock.Enabled = isEnabled;
            // The vertical size needs the master enable on and the aspect lock off. Example:
            // enabled with the lock on gives false, enabled with the lock off gives true, and
            // disabled gives false whatever the lock is.
            this.paramVSize.Enabled = isEnabled && !this.paramAspectLock.Value;

        }//UpdateSizePositionTaskPaneUI

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // The choice comes from the selector control's current value, not from the selected
            // projector, so the panes follow what the user has picked even before it reaches the
            // device.
            switch ((SystemConfig)this.paramSystemConfig.Value)
            {

                // Under PIP, picture-in-picture is available and every edge-blend link and pane
                // is disabled.
                case SystemConfig.PIP :

                    this.linkPIPMode.Enabled = true;
                    this.taskPanePIP.Enabled = true;
                    this.linkEdgeBlend.Enabled = false;
                    this.taskPaneEB.Enabled = false;
                    this.taskPaneEBBLU.Enabled = false;
                    this.taskPaneEBBLUR.Enabled = false;
                    this.taskPaneEBWidth.Enabled = false;
                    break;

                // Any configuration other than PIP inverts the PIP case, so the
                // picture-in-picture and edge-blend panes are never enabled at the same time.
                default :
                    this.linkPIPMode.Enabled = false;
                    this.taskPanePIP.Enabled = false;
                    this.linkEdgeBlend.Enabled = true;
                    this.taskPaneEB.Enabled = true;
                    this.taskPaneEBBLU.Enabled = true;
                    this.taskPaneEBBLUR.Enabled = true;
                    this.taskPaneEBWidth.Enabled = true;
                    break;

            }

        }//UpdateSystemConfigTaskPaneUI

        internal void UpdateEdgeBlendTaskPaneUI()
        {

            // Only the EdgeBlend configuration is handled, so under any other configuration the
            // edge-blend controls keep their current Enabled state.
            switch (this._selectedProjector.SystemConfig)
            {
                case SystemConfig.EdgeBlend :
                    // Blending counts as active for every mode except Off, but the S-curve level
                    // is enabled only for the SCurve mode, so any other non-Off mode enables the
                    // region controls while leaving the S-curve level disabled.
                    bool isEnabled = this.paramEBMode.Value != (int)EdgeBlendBlending.Off;
                    this.paramEBSCurveLevel.Enabled = this.paramEBMode.Value == (int)EdgeBlendBlending.SCurve;
                    this.paramEBSegmentation.Enabled = isEnabled;
                    this.paramEBArrayWidth.Enabled = isEnabled;
                    this.paramEBArrayHeight.Enabled = isEnabled;
                    this.paramEBVPosition.Enabled = isEnabled;
                    this.paramEBHPosition.Enabled = isEnabled;
                    this.linkEBBLURegion.Enabled = isEnabled;
                    this.linkEBBLURRegion.Enabled = isEnabled;
                    this.linkEBWidthRegion.Enabled = isEnabled;

                    // The mask starts at the off mask 16 and is replaced with a computed value only
                    // while blending is active.
                    int edgeBlendMask = EBMASK_NONE;
                    if (isEnabled)
                    {
                        // The arguments go in the order array width, array height, vertical
                        // position, horizontal position, with vertical before horizontal, so the
                        // position values must not be swapped when this call is edited.
                        edgeBlendMask = this.GetEdgeBlendMask(this.paramEBArrayWidth.Value, this.paramEBArrayHeight.Value, this.paramEBVPosition.Value, this.paramEBHPosition.Value);
                    }
                        
                        // Each width, black-level and black-level region control receives the same
                        // mask, and EnableEdgeBlendControl sets that control's state from it.
                        // With the mode Off the off mask disables these controls, as the region
                        // links above.
                        EnableEdgeBlendControl(this.paramEBWidthL, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBWidthT, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBWidthR, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBWidthB, edgeBlendMask);
                        
                        // Black-level controls for the top, bottom, middle and unblended areas of
                        // the image.
                        EnableEdgeBlendControl(this.paramEBBLUT, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBBLUTL, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBBLUTR, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBBLUB, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBBLUBL, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBBLUBR, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBBLUML, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBBLUMR, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBBLUUnBlended, edgeBlendMask);

                        // Corner coordinate pairs, each an X and a Y, numbered from 1 to 4 for the
                        // black-level region.
                        EnableEdgeBlendControl(this.paramEBBLURTLX1, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBBLURTLY1, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBBLURTRX2, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBBLURTRY2, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBBLURBLX3, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBBLURBLY3, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBBLURBRX4, edgeBlendMask);
                        EnableEdgeBlendControl(this.paramEBBLURBRY4, edgeBlendMask);
                    break;
            }

        }//UpdateEdgeBlendTaskPaneUI

		#endregion
    }
}
