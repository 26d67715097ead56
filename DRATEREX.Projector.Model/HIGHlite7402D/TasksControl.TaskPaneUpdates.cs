/*
 * Switches the projector panel's parameter controls and links on or off to match the current value
 * of the control that governs each group. Each Update…TaskPaneUI method reads only the present
 * Value of one or two governing controls, or the selected projector's SystemConfig, and writes
 * Enabled on the controls that depend on them. Nothing is stored between calls, so any method can
 * be called again at any time and gives the same result for the same inputs. The PIP and
 * edge-blend methods read _selectedProjector, so it must be set before they run.
 */
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite7402D {
    public partial class TasksControl : UserControl, ITasksControl {
        /// <summary>
        /// Reads the selected input index and enables the test-pattern selector and the three VGA
        /// setup links only for specific indices; every other index disables them, so switching
        /// inputs never leaves a stale control enabled.
        /// </summary>
        internal void UpdateInputTaskPaneUI() {
            if (paramInput.Parameter == ProjectorCommand.Input2D) {
                var ixInput = paramInput.Value;
                // Only index 8 enables the test-pattern control; for example index 4 disables it
                // here but enables the VGA links below.
                if (ixInput == (int)Input2D.TestPattern)
                    paramTestPattern.Enabled = true;
                else
                    paramTestPattern.Enabled = false;

                // The three VGA links always share one state, and index 4 is the only value that
                // turns them on.
                if (ixInput == (int)Input2D.VGA) {
                    linkVGASetup.Enabled = true;
                    linkInputVGASetup.Enabled = true;
                    linkSetupVGA.Enabled = true;
                } else {
                    linkVGASetup.Enabled = false;
                    linkInputVGASetup.Enabled = false;
                    linkSetupVGA.Enabled = false;
                }
            } else {
                var ixInput = paramInput.Value;
                if (ixInput == (int)Input3D.TestPattern)
                    paramTestPattern.Enabled = true;
                else
                    paramTestPattern.Enabled = false;

                if (ixInput == (int)Input3D.VGA) {
                    linkVGASetup.Enabled = true;
                    linkInputVGASetup.Enabled = true;
                    linkSetupVGA.Enabled = true;
                } else {
                    linkVGASetup.Enabled = false;
                    linkInputVGASetup.Enabled = false;
                    linkSetupVGA.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Only gamut table values 8 and 9 enable the ColorMax link; any other table disables it.
        /// </summary>
        internal void UpdateColorTaskPaneUI() {
            if (paramGamutTable.Value == (int)Gamut.User1 || paramGamutTable.Value == (int)Gamut.User2)
                linkColorColorMax.Enabled = true;
            else
                linkColorColorMax.Enabled = false;
        }

        /// <summary>
        /// Sets up the picture-in-picture controls from the PIP mode and position.
        /// </summary>
        internal void UpdatePIPTaskPaneUI() {
            // Acts only when the projector's SystemConfig equals the enum's default value; in any
            // other configuration this method changes nothing and the PIP controls keep their
            // current state.
            if (_selectedProjector.SystemConfig == default(SystemConfig)) {
                var ixPIPMode = paramPIPMode.Value;
                // Mode 0 means PIP is off; any non-zero mode enables input, size and position
                // together.
                var pipEnabled = ixPIPMode != (int)PipMode.Off;
                paramPIPInput.Enabled = pipEnabled;
                paramPIPSize.Enabled = pipEnabled;
                paramPIPPosition.Enabled = pipEnabled;
                var ixPIPPosition = paramPIPPosition.Value;
                // The custom H and V offsets need both PIP on and position index 4; for example
                // mode 2 with position 1 enables the first three controls but disables the custom
                // offsets.
                if (pipEnabled && ixPIPPosition == (int)PipPosition.FreeHV) {
                    paramPIPCustomHPosition.Enabled = true;
                    paramPIPCustomVPosition.Enabled = true;
                } else {
                    paramPIPCustomHPosition.Enabled = false;
                    paramPIPCustomVPosition.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The lamp compensation level is editable only when the compensation mode index is 1.
        /// </summary>
        internal void UpdateLampTaskPaneUI() {
            var compensationMode = paramLampCompMode.Value;
            if (compensationMode == (int)CompensationMode.Manual)
                paramLampCompLevel.Enabled = true;
            else
                paramLampCompLevel.Enabled = false;
            // Repaints the level control straight after its Enabled state has been set.
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Casts the warp-mode value to GeometryEngine and enables exactly the controls of the
        /// chosen correction; every case sets all sixteen controls, so no control keeps a state
        /// from the previous mode.
        /// </summary>
        internal void UpdateWarpTaskPaneUI() {
            var activeGeometry = (GeometryEngine) paramWarpMode.Value;

            switch (activeGeometry) {
                // Rotation enables the rotation heading, rotation value and pincushion, and leaves
                // keystone, corners and warp map off.
                case GeometryEngine.Rotation:
                {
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
                }
                    break;
                // Keystone enables both keystone values and pincushion; the rotation heading stays
                // enabled while the rotation value itself is disabled.
                case GeometryEngine.Keystone:
                {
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
                }
                    break;
                // Four-corner mode enables only the corner heading and the eight corner X/Y
                // coordinates, with every other correction off.
                case GeometryEngine.Corner4:
                {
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
                }
                    break;
                // Warp enables only the warp map selector.
                case GeometryEngine.Warp:
                {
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
                }
                    break;
                // Any value that matches none of the four named engines disables every geometry
                // control.
                default:
                {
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
                }
                    break;
            }
        }

        /// <summary>
        /// One boolean switch drives all four blanking edges, left, top, right and bottom,
        /// together.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI() {
            var enabled = paramBlankingEnable.Value;
            paramBlankingL.Enabled = enabled;
            paramBlankingT.Enabled = enabled;
            paramBlankingR.Enabled = enabled;
            paramBlankingB.Enabled = enabled;
        }

        /// <summary>
        /// The master switch gates every size and position control.
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI() {
            var enabled = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = enabled;
            paramHPos.Enabled = enabled;
            paramVPos.Enabled = enabled;
            paramHSize.Enabled = enabled;
            paramAspectLock.Enabled = enabled;
            // Vertical size needs the master switch on and the aspect lock off; with the lock on,
            // only horizontal size stays editable.
            paramVSize.Enabled = enabled && !paramAspectLock.Value;
        }

        /// <summary>
        /// Switches between the PIP and edge-blend groups from the system configuration index.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI() {
            // Index 0 enables PIP and disables all edge-blend panes; any non-zero index does the
            // reverse, so the two groups are never enabled together.
            var isPip = paramSystemConfig.Value == (int)SystemConfig.PIP;

            linkPIPMode.Enabled = isPip;
            taskPanePIP.Enabled = isPip;

            linkEdgeBlend.Enabled = !isPip;
            taskPaneEB.Enabled = !isPip;
            taskPaneEBBLU.Enabled = !isPip;
            taskPaneEBBLUR.Enabled = !isPip;
            taskPaneEBWidth.Enabled = !isPip;
        }

        /// <summary>
        /// Reads _selectedProjector.SystemConfig rather than paramSystemConfig, so this method acts
        /// only once the selected projector is set to EdgeBlend.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI() {
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend) {
                var ixEBMode = paramEBMode.Value;
                // The S-curve level applies only in blend mode 1, while any non-zero mode enables
                // the layout controls and region links below.
                paramEBSCurveLevel.Enabled = ixEBMode == (int)EdgeBlendBlending.SCurve;
                var ebEnabled = ixEBMode != (int)EdgeBlendBlending.Off;

                paramEBSegmentation.Enabled = ebEnabled;
                paramEBArrayWidth.Enabled = ebEnabled;
                paramEBArrayHeight.Enabled = ebEnabled;
                paramEBVPosition.Enabled = ebEnabled;
                paramEBHPosition.Enabled = ebEnabled;

                linkEBBLURegion.Enabled = ebEnabled;
                linkEBBLURRegion.Enabled = ebEnabled;
                linkEBWidthRegion.Enabled = ebEnabled;

                // Starts from 0x10 and is replaced by the computed mask only while blending is on.
                var ebAblendMask = EBMASK_NONE;
                {
                    // Builds the mask from the array width and height and this projector's
                    // vertical and horizontal position in the array, and the same mask is then
                    // passed for every width, BLU and BLUR control.
                    if (ebEnabled)
                        ebAblendMask = GetEdgeBlendMask(
                            paramEBArrayWidth.Value,
                            paramEBArrayHeight.Value,
                            paramEBVPosition.Value,
                            paramEBHPosition.Value);

                    // Each call gets the same mask together with its own control, so every control
                    // is judged from one shared mask.
                    EnableEdgeBlendControl(paramEBWidthL, ebAblendMask);
                    EnableEdgeBlendControl(paramEBWidthT, ebAblendMask);
                    EnableEdgeBlendControl(paramEBWidthR, ebAblendMask);
                    EnableEdgeBlendControl(paramEBWidthB, ebAblendMask);
                    EnableEdgeBlendControl(paramEBBLUT, ebAblendMask);
                    EnableEdgeBlendControl(paramEBBLUTL, ebAblendMask);
                    EnableEdgeBlendControl(paramEBBLUTR, ebAblendMask);
                    EnableEdgeBlendControl(paramEBBLUB, ebAblendMask);
                    EnableEdgeBlendControl(paramEBBLUBL, ebAblendMask);
                    EnableEdgeBlendControl(paramEBBLUBR, ebAblendMask);
                    EnableEdgeBlendControl(paramEBBLUML, ebAblendMask);
                    EnableEdgeBlendControl(paramEBBLUMR, ebAblendMask);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, ebAblendMask);

                    EnableEdgeBlendControl(paramEBBLURTLX1, ebAblendMask);
                    EnableEdgeBlendControl(paramEBBLURTLY1, ebAblendMask);
                    EnableEdgeBlendControl(paramEBBLURTRX2, ebAblendMask);
                    EnableEdgeBlendControl(paramEBBLURTRY2, ebAblendMask);
                    EnableEdgeBlendControl(paramEBBLURBLX3, ebAblendMask);
                    EnableEdgeBlendControl(paramEBBLURBLY3, ebAblendMask);
                    EnableEdgeBlendControl(paramEBBLURBRX4, ebAblendMask);
                    EnableEdgeBlendControl(paramEBBLURBRY4, ebAblendMask);
                }
            }
        }
    }
}
