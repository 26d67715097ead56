/*
 * Sets the Enabled state of the projector setting controls on this panel from the current values
 * of the settings they depend on, with one method per task pane. Each method reads one or more
 * selector parameters and writes Enabled on the controls that depend on them, so it has to run
 * again whenever one of those selectors changes. The picture-in-picture and edge-blend methods act
 * only when the selected projector's SystemConfig matches their mode, and otherwise leave their
 * controls as they were. The system-mode method instead reads the panel's own system-mode
 * parameter to decide which of those two groups of panes can be reached.
 */
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using System.Windows.Forms;
using System.Xml.Serialization;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3302DLandscape
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Enables the test-pattern selector only when the input value is 8, and the three VGA
        /// setup links only when it is 4; any other value, such as 1, disables all four controls.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            // 2D input
            if (this.paramInput.Parameter == ProjectorCommand.Input2D)
            {
                // Both branches apply the same value rules, so whether the parameter is the 2D
                // input does not change the outcome.
                int value = this.paramInput.Value;
                if (value == 8)
                {
                    this.paramTestPattern.Enabled = true;
                }
                else
                {
                    this.paramTestPattern.Enabled = false;
                }
                // The three VGA links are switched together, so they are always all enabled or all
                // disabled.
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
                int value = this.paramInput.Value;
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
        /// Enables the ColorMax link for gamut table values 8 and 9 only; a value of 7 or 10, for
        /// example, disables it.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            int value = this.paramGamutTable.Value;
            if (value == 8 || value == 9)
            {
                this.linkColorColorMax.Enabled = true;
            }
            else
            {
                this.linkColorColorMax.Enabled = false;
            }
        }

        internal void UpdatePIPTaskPaneUI()
        {
            // Runs only when the selected projector is in the Normal system configuration; in any
            // other configuration the PIP controls keep whatever Enabled state they already had.
            if (this._selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                // A PIP mode of 0 disables input, size and position; any non-zero mode enables
                // them.
                bool Enable = (this.paramPIPMode.Value != 0);
                this.paramPIPInput.Enabled = Enable;
                this.paramPIPSize.Enabled = Enable;
                this.paramPIPPosition.Enabled = Enable;
                // The custom horizontal and vertical positions need both a non-zero mode and
                // position value 4; for example, mode 2 with position 3 leaves them disabled even
                // though the position selector itself is enabled.
                this.paramPIPCustomHPosition.Enabled = Enable && this.paramPIPPosition.Value == 4;
                this.paramPIPCustomVPosition.Enabled = Enable && this.paramPIPPosition.Value == 4;
            }
        }

        internal void UpdateLampTaskPaneUI()
        {
            // The compensation level can be edited only when the compensation mode value is 1.
            if (this.paramLampCompMode.Value == 1)
            {
                this.paramLampCompLevel.Enabled = true;
            }
            else
            {
                this.paramLampCompLevel.Enabled = false;
            }
            // Refresh repaints the level control at once, so its new enabled look shows without
            // waiting for the next paint pass.
            this.paramLampCompLevel.Refresh();
        }

        internal void UpdateWarpTaskPaneUI()
        {
            // The integer value is cast to GeometryEngine, and every case writes all sixteen
            // controls, so switching modes never leaves a control from the previous mode enabled;
            // a value that matches no listed member falls to the default case, which disables
            // everything.
            switch ((GeometryEngine)this.paramWarpMode.Value)
            {
                case GeometryEngine.Rotation:
                {
                    this.paramWarpMap.Enabled = false;
                    this.headingKeystone.Enabled = false;
                    this.paramHKeyStone.Enabled = false;
                    this.paramVKeystone.Enabled = false;
                    // Rotation mode enables the rotation heading, the rotation value and
                    // pincushion, but none of the keystone or corner controls.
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
                } break;
                case GeometryEngine.Keystone:
                {
                    this.paramWarpMap.Enabled = false;
                    this.headingKeystone.Enabled = true;
                    this.paramHKeyStone.Enabled = true;
                    this.paramVKeystone.Enabled = true;
                    // In keystone mode the rotation heading stays enabled along with pincushion,
                    // while the rotation value itself is disabled.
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
                } break;
                case GeometryEngine.Corner4:
                {
                    this.paramWarpMap.Enabled = false;
                    this.headingKeystone.Enabled = false;
                    this.paramHKeyStone.Enabled = false;
                    this.paramVKeystone.Enabled = false;
                    this.headingRotation.Enabled = false;
                    this.paramRotation.Enabled = false;
                    this.paramPincushion.Enabled = false;
                    // Four-corner mode enables only the cornerstone heading and the eight corner
                    // X/Y parameters.
                    this.headingCornerstone.Enabled = true;
                    this.param4CornerULX.Enabled = true;
                    this.param4CornerULY.Enabled = true;
                    this.param4CornerURX.Enabled = true;
                    this.param4CornerURY.Enabled = true;
                    this.param4CornerLLX.Enabled = true;
                    this.param4CornerLLY.Enabled = true;
                    this.param4CornerLRX.Enabled = true;
                    this.param4CornerLRY.Enabled = true;
                } break;
                case GeometryEngine.Warp:
                {
                    // Warp mode enables only the warp map selector.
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
                } break;
                default:
                {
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
                } break;
            }
        }

        internal void UpdateBlankingTaskPaneUI()
        {
            // The blanking switch value is a bool that drives the four edge blanking controls
            // together.
            bool Enable = this.paramBlankingEnable.Value;
            this.paramBlankingL.Enabled = Enable;
            this.paramBlankingT.Enabled = Enable;
            this.paramBlankingR.Enabled = Enable;
            this.paramBlankingB.Enabled = Enable;
        }

        internal void UpdateSizePositionTaskPaneUI()
        {
            bool Enable = this.paramSizePosEnable.Value;
            this.paramSizePosScope.Enabled = Enable;
            this.paramHPos.Enabled = Enable;
            this.paramVPos.Enabled = Enable;
            this.paramHSize.Enabled = Enable;
            this.paramAspectLock.Enabled = Enable;
            // Vertical size can be edited only while the group is on and aspect lock is off; with
            // enable true and lock true, HSize can be edited but VSize cannot.
            this.paramVSize.Enabled = Enable && !this.paramAspectLock.Value;
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // A system-mode value of 0 counts as normal and any other value as edge blend; the two
            // groups are mutually exclusive, so exactly one of the PIP link and the edge-blend
            // link is enabled. This method reads the panel parameter, whereas the PIP and
            // edge-blend methods check the selected projector's SystemConfig, which is a separate
            // source.
            bool Normal = (this.paramSystemConfig.Value == 0);
            this.linkPIPMode.Enabled = Normal;
            this.taskPanePIP.Enabled = Normal;
            // All four edge-blend task panes follow the edge-blend link.
            this.linkEdgeBlend.Enabled = !Normal;
            this.taskPaneEB.Enabled = !Normal;
            this.taskPaneEBBLU.Enabled = !Normal;
            this.taskPaneEBBLUR.Enabled = !Normal;
            this.taskPaneEBWidth.Enabled = !Normal;
        }

        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Acts only in the EdgeBlend system configuration; in any other configuration no
            // edge-blend control is touched.
            if (this._selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Any non-zero mode enables the array layout controls and region links, but the
                // S-curve level is enabled only for mode 1, so mode 2 enables the layout controls
                // without the curve level.
                bool Enable = this.paramEBMode.Value != 0;
                this.paramEBSCurveLevel.Enabled = this.paramEBMode.Value == 1;
                this.paramEBSegmentation.Enabled = Enable;
                this.paramEBArrayWidth.Enabled = Enable;
                this.paramEBArrayHeight.Enabled = Enable;
                this.paramEBVPosition.Enabled = Enable;
                this.paramEBHPosition.Enabled = Enable;
                this.linkEBBLURegion.Enabled = Enable;
                this.linkEBBLURRegion.Enabled = Enable;
                this.linkEBWidthRegion.Enabled = Enable;
                // for all sliders in the task panes you can only manage them if they are enabled
                // calculate the mask and change the value depending if they are enabled or not
                int Mask = 16;
                // With mode 0 the mask stays 16, which disables the width and blend sliders.
                if (Enable)
                {
                    // The mask is computed once from the array width and height and the vertical
                    // and horizontal position values, then the same mask is passed to each of the
                    // 21 width and blend sliders, so all of them are judged against one layout.
                    Mask = GetEdgeBlendMask(this.paramEBArrayWidth.Value, this.paramEBArrayHeight.Value, this.paramEBVPosition.Value, this.paramEBHPosition.Value);
                }
                    EnableEdgeBlendControl(this.paramEBWidthL, Mask);
                    EnableEdgeBlendControl(this.paramEBWidthT, Mask);
                    EnableEdgeBlendControl(this.paramEBWidthR, Mask);
                    EnableEdgeBlendControl(this.paramEBWidthB, Mask);
                    EnableEdgeBlendControl(this.paramEBBLUT, Mask);
                    EnableEdgeBlendControl(this.paramEBBLUTL, Mask);
                    EnableEdgeBlendControl(this.paramEBBLUTR, Mask);
                    EnableEdgeBlendControl(this.paramEBBLUB, Mask);
                    EnableEdgeBlendControl(this.paramEBBLUBL, Mask);
                    EnableEdgeBlendControl(this.paramEBBLUBR, Mask);
                    EnableEdgeBlendControl(this.paramEBBLUML, Mask);
                    EnableEdgeBlendControl(this.paramEBBLUMR, Mask);
                    EnableEdgeBlendControl(this.paramEBBLUUnBlended, Mask);
                    EnableEdgeBlendControl(this.paramEBBLURTLX1, Mask);
                    EnableEdgeBlendControl(this.paramEBBLURTLY1, Mask);
                    EnableEdgeBlendControl(this.paramEBBLURTRX2, Mask);
                    EnableEdgeBlendControl(this.paramEBBLURTRY2, Mask);
                    EnableEdgeBlendControl(this.paramEBBLURBLX3, Mask);
                    EnableEdgeBlendControl(this.paramEBBLURBLY3, Mask);
                    EnableEdgeBlendControl(this.paramEBBLURBRX4, Mask);
                    EnableEdgeBlendControl(this.paramEBBLURBRY4, Mask);
            }
        }
    }
}
