/*
 * Sets which projector settings controls can be edited, based on the current values of selector
 * controls such as input, gamut table, PIP mode, lamp compensation mode, warp mode, the blanking
 * and size/position switches, system configuration and edge-blend mode. Each Update...TaskPaneUI
 * method reads its selectors and turns dependent controls on or off, and none of them writes a
 * projector value. The PIP and edge-blend methods also check the SystemConfig stored on
 * _selectedProjector, so they change nothing unless that projector is in the matching
 * configuration. UpdateSystemConfigTaskPaneUI separately decides which of those two panes is
 * reachable. Because every method depends only on current control values, calling one again after
 * a selector changes brings its pane back in line.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using DRATEREX.Controls;
using DRATEREX.Projector.Model;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan6602D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Update Control State

        /// <summary>
        /// Update the control state for the Input task pane.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            // paramInput can hold either the 2D input command or another one, and both branches
            // apply the same rules to paramInput.Value. Either way, only value 8 enables the test
            // pattern and only value 4 enables the three VGA setup links.
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                int inputType = paramInput.Value;
                if (inputType == 8)
                {
                    // Each of the two rules sets its controls to both true and false, so an
                    // earlier input choice never leaves stale state behind.
                    this.paramTestPattern.Enabled = true;
                }
                else
                {
                    this.paramTestPattern.Enabled = false;
                }
                if (inputType == 4)
                {
                    // All three VGA links open the same kind of setup from different places, so
                    // they are switched together to stay consistent.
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
                int inputType3D = paramInput.Value;
                if (inputType3D == 8)
                {
                    this.paramTestPattern.Enabled = true;
                }
                else
                {
                    this.paramTestPattern.Enabled = false;
                }
                if (inputType3D == 4)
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
        /// Update the control state for the Color task pane.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            // Only gamut table values 8 and 9 enable the ColorMax link. For example, value 8
            // enables it and value 7 disables it.
            if (paramGamutTable.Value == 8 || paramGamutTable.Value == 9)
            {
                linkColorColorMax.Enabled = true;
            }
            else
            {
                linkColorColorMax.Enabled = false;
            }
        }

        /// <summary>
        /// Update the control state for the PIP task pane.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            // This uses the SystemConfig already stored on the selected projector, not
            // paramSystemConfig. When that stored value is not 0, the PIP controls keep whatever
            // Enabled state they had before.
            if (_selectedProjector.SystemConfig == 0)
            {
                // A PIP mode of 0 disables every PIP control. Any other value enables input, size
                // and position.
                bool pipEnabled = paramPIPMode.Value != 0;
                paramPIPInput.Enabled = pipEnabled;
                paramPIPSize.Enabled = pipEnabled;
                paramPIPPosition.Enabled = pipEnabled;
                // The custom horizontal and vertical offsets need both PIP to be on and position
                // value 4. For example, PIP mode 2 with position 4 enables them, while PIP mode 2
                // with position 1 disables them.
                paramPIPCustomHPosition.Enabled = pipEnabled && paramPIPPosition.Value == 4;
                paramPIPCustomVPosition.Enabled = pipEnabled && paramPIPPosition.Value == 4;
            }
        }

        /// <summary>
        /// Update the control state for the Lamp task pane.
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
            // Only compensation mode 1 lets the compensation level be edited. Every other mode
            // greys it out.
            if (paramLampCompMode.Value == 1)
            {
                paramLampCompLevel.Enabled = true;
            }
            else
            {
                paramLampCompLevel.Enabled = false;
            }
            // Refresh forces the level control to repaint immediately, so its new enabled or
            // disabled look shows without waiting for the next paint.
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Update the control state for the Warp task pane.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // The warp mode value is cast to GeometryEngine, and each case sets the whole group of
            // warp controls so that no control from a previous mode stays enabled. Any value that
            // matches none of the four cases falls to default, which disables everything.
            switch ((GeometryEngine)paramWarpMode.Value)
            {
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

                // In keystone mode the rotation heading and pincushion stay enabled but the
                // rotation value itself is disabled. Rotation mode does the reverse: rotation is
                // editable and the keystone pair is not.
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

                // Only the four-corner mode enables the eight corner X/Y controls, and it disables
                // keystone, rotation and pincushion.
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

                // Warp mode enables only the warp map, so no other geometry control can be edited
                // alongside it.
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
        /// Update the control state for the Blanking task pane.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            // The blanking switch is read as a bool, and all four edge amounts follow it together.
            bool blankEnabled = paramBlankingEnable.Value;
            paramBlankingL.Enabled = blankEnabled;
            paramBlankingT.Enabled = blankEnabled;
            paramBlankingR.Enabled = blankEnabled;
            paramBlankingB.Enabled = blankEnabled;
        }

        /// <summary>
        /// Update the control state for the Size &amp; Position task pane.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            // The size/position switch gates scope, both positions, horizontal size and aspect
            // lock directly.
            bool sposEnabled = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = sposEnabled;
            paramHPos.Enabled = sposEnabled;
            paramVPos.Enabled = sposEnabled;
            paramHSize.Enabled = sposEnabled;
            paramAspectLock.Enabled = sposEnabled;
            // Vertical size needs the switch on and aspect lock off. For example, switch on with
            // lock on disables it, and switch on with lock off enables it.
            paramVSize.Enabled = (sposEnabled && !paramAspectLock.Value);
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // A system configuration value of 0 is the PIP configuration. In it PIP is
            // reachable and every edge-blend pane and link is disabled, and any other value gives
            // the opposite. So PIP and edge blend are never both enabled here.
            bool pipConfig = paramSystemConfig.Value == 0;
            this.linkPIPMode.Enabled = pipConfig;
            this.taskPanePIP.Enabled = pipConfig;
            this.linkEdgeBlend.Enabled = !pipConfig;
            this.taskPaneEB.Enabled = !pipConfig;
            this.taskPaneEBBLU.Enabled = !pipConfig;
            this.taskPaneEBBLUR.Enabled = !pipConfig;
            this.taskPaneEBWidth.Enabled = !pipConfig;
        }

        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // This only acts when the stored configuration on the selected projector is EdgeBlend.
            // Otherwise no edge-blend control is touched.
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                bool ebEnabled = paramEBMode.Value != 0;
                // The S-curve level is enabled for mode 1 only, which is a narrower rule than
                // ebEnabled. For example, mode 2 enables the other edge-blend controls but not
                // this one.
                this.paramEBSCurveLevel.Enabled = (paramEBMode.Value == 1);
                this.paramEBSegmentation.Enabled = ebEnabled;
                this.paramEBArrayWidth.Enabled = ebEnabled;
                this.paramEBArrayHeight.Enabled = ebEnabled;
                this.paramEBVPosition.Enabled = ebEnabled;
                this.paramEBHPosition.Enabled = ebEnabled;
                // The region links for BLU, BLUR and width follow the mode, so their panes can
                // only be opened while edge blending is on.
                this.linkEBBLURegion.Enabled = ebEnabled;
                this.linkEBBLURRegion.Enabled = ebEnabled;
                this.linkEBWidthRegion.Enabled = ebEnabled;
                int mask = 16;

                // When edge blending is off, mask 16 disables the per-edge width, BLU and BLUR
                // controls below. Their region links have already been disabled above.
                if (ebEnabled)
                {
                    // The mask is built from the array width, array height and this projector's
                    // vertical and horizontal position in the array. That one value is then passed
                    // unchanged to every per-edge control below.
                    mask = this.GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
                }

                {

                    // The width controls are handled first, then the BLU level controls, then the
                    // BLUR corner coordinates. Each control gets the same mask, so they all answer
                    // to one array layout.
                    this.EnableEdgeBlendControl(paramEBWidthL, mask);
                    this.EnableEdgeBlendControl(paramEBWidthT, mask);
                    this.EnableEdgeBlendControl(paramEBWidthR, mask);
                    this.EnableEdgeBlendControl(paramEBWidthB, mask);

                    this.EnableEdgeBlendControl(paramEBBLUT, mask);
                    this.EnableEdgeBlendControl(paramEBBLUTL, mask);
                    this.EnableEdgeBlendControl(paramEBBLUTR, mask);
                    this.EnableEdgeBlendControl(paramEBBLUB, mask);
                    this.EnableEdgeBlendControl(paramEBBLUBL, mask);
                    this.EnableEdgeBlendControl(paramEBBLUBR, mask);
                    this.EnableEdgeBlendControl(paramEBBLUML, mask);
                    this.EnableEdgeBlendControl(paramEBBLUMR, mask);
                    this.EnableEdgeBlendControl(paramEBBLUUnBlended, mask);

                    this.EnableEdgeBlendControl(paramEBBLURTLX1, mask);
                    this.EnableEdgeBlendControl(paramEBBLURTLY1, mask);
                    this.EnableEdgeBlendControl(paramEBBLURTRX2, mask);
                    this.EnableEdgeBlendControl(paramEBBLURTRY2, mask);
                    this.EnableEdgeBlendControl(paramEBBLURBLX3, mask);
                    this.EnableEdgeBlendControl(paramEBBLURBLY3, mask);
                    this.EnableEdgeBlendControl(paramEBBLURBRX4, mask);
                    this.EnableEdgeBlendControl(paramEBBLURBRY4, mask);
                }
            }
        }
        #endregion

    }
}
