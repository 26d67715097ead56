/*
 * Keeps the projector settings screen consistent by turning each dependent control on or off to
 * match the values currently chosen in other controls. Each method covers one panel: it reads a
 * selector's value and sets Enabled on the fields, headings, links and panes that depend on it.
 * The picture-in-picture and edge blend methods first check the selected projector's stored system
 * configuration and do nothing unless it matches their mode. The system configuration method
 * switches whole panes between those two features. The methods share no state besides the controls
 * they read and write, and none of them calls another.
 */
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.Mercury8002D
{
    /// <summary>
    /// Task Panes control
    /// </summary>
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Update task panes UI
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                #region UpdateInputTaskPaneUI
                // The test pattern selector can be used only while the input value is exactly 8;
                // any other value, including 0, disables it.
                int inputValue = paramInput.Value;
                if (inputValue == 8)
                {
                    paramTestPattern.Enabled = true;
                }
                else
                {
                    paramTestPattern.Enabled = false;
                }

                // The three VGA setup links always move together: all enabled for input value 4
                // and all disabled otherwise, so the panel never shows one link active and another
                // greyed out.
                if (inputValue == 4)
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
                #endregion UpdateInputTaskPaneUI
            }
            else
            {
                #region UpdateInputTaskPaneUI
                int inputValue = paramInput.Value;
                if (inputValue == 8)
                {
                    paramTestPattern.Enabled = true;
                }
                else
                {
                    paramTestPattern.Enabled = false;
                }

                if (inputValue == 4)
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
                #endregion UpdateInputTaskPaneUI                
            }
        }

        /// <summary>
        /// Update Color Task Pane UI
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            #region UpdateColorTaskPaneUI
            // Only gamut table values 8 and 9 enable the colour max link; neighbouring values such
            // as 7 or 10 disable it.
            if (paramGamutTable.Value == 8 || paramGamutTable.Value == 9)
            {
                linkColorColorMax.Enabled = true;
            }
            else
            {
                linkColorColorMax.Enabled = false;
            }
            #endregion UpdateColorTaskPaneUI
        }

        /// <summary>
        /// Update PIP Task Pane UI
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            #region UpdatePIPTaskPaneUI
            // The gate reads the selected projector's stored configuration, not the
            // paramSystemConfig control's current value. In any other configuration no
            // picture-in-picture control is touched, so each one keeps whatever Enabled state it
            // last had.
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                // Any mode other than Off enables input, size and position. The custom offsets
                // also need position value 4, so mode on with position 2 leaves both offset fields
                // disabled.
                bool paramPIPModeValue = paramPIPMode.Value != (int)PipMode.Off;
                paramPIPInput.Enabled = paramPIPModeValue;
                paramPIPSize.Enabled = paramPIPModeValue;
                paramPIPPosition.Enabled = paramPIPModeValue;
                paramPIPCustomHPosition.Enabled = paramPIPModeValue && paramPIPPosition.Value == 4/* Custom */;
                paramPIPCustomVPosition.Enabled = paramPIPModeValue && paramPIPPosition.Value == 4/* Custom */;
            }
            #endregion UpdatePIPTaskPaneUI
        }

        /// <summary>
        /// Update Lamp Task pane UI
        /// </summary>
        internal void UpdateLampTaskPaneUI()
        {
            #region UpdateLampTaskPaneUI
            // The compensation level field is usable only when the compensation mode value is 1;
            // every other mode value disables it.
            if (paramLampCompMode.Value == 1/* Level 2 Mode */)
            {
                paramLampCompLevel.Enabled = true;
            }
            else
            {
                paramLampCompLevel.Enabled = false;
            }
            // Refresh runs after either branch, so it happens whether the level field was just
            // enabled or disabled.
            paramLampCompLevel.Refresh();
            #endregion UpdateLampTaskPaneUI
        }

        /// <summary>
        /// Update warp task pane UI
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            #region UpdateWarpTaskPaneUI
            // The integer mode value is cast straight to the engine type, so a number that matches
            // none of the four named engines falls to the default case instead of throwing. Every
            // case writes all seventeen controls, so changing mode never leaves a control enabled
            // from the earlier mode.
            switch ((DRATEREX.Projector.Warp.GeometryEngine)paramWarpMode.Value)
            {
                // Rotation mode enables the rotation heading, rotation and pincushion, and
                // disables the warp map, keystone group and corner group.
                case DRATEREX.Projector.Warp.GeometryEngine.Rotation:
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
                // Keystone mode enables the keystone group and keeps pincushion and the rotation
                // heading on, but disables rotation itself, so only the heading and pincushion of
                // that group stay usable.
                case DRATEREX.Projector.Warp.GeometryEngine.Keystone:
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
                // Four-corner mode enables only the cornerstone heading and all eight corner
                // coordinates: the X and Y of the upper-left, upper-right, lower-left and
                // lower-right corners.
                case DRATEREX.Projector.Warp.GeometryEngine.Corner4:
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
                // Warp mode enables only the warp map selector; every heading and every parameter
                // of the other groups is disabled.
                case DRATEREX.Projector.Warp.GeometryEngine.Warp:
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
                // An unrecognised mode value disables every geometry control, including the warp
                // map.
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
            #endregion UpdateWarpTaskPaneUI
        }

        /// <summary>
        /// Update Blanking Task Pane
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            #region UpdateBlankingTaskPaneUI
            // A single on/off value drives all four blanking edges, so left, top, right and bottom
            // are always enabled or disabled together.
            bool enabled = paramBlankingEnable.Value;

            paramBlankingL.Enabled = enabled;
            paramBlankingT.Enabled = enabled;
            paramBlankingR.Enabled = enabled;
            paramBlankingB.Enabled = enabled;
            #endregion UpdateBlankingTaskPaneUI
        }

        /// <summary>
        /// Update size/posisition task pane
        /// </summary>
        internal void UpdateSizePositionTaskPaneUI()
        {
            #region UpdateSizePositionTaskPaneUI
            // The master switch governs scope, both positions, horizontal size and the aspect lock
            // itself.
            bool enabled = paramSizePosEnable.Value;

            paramSizePosScope.Enabled = enabled;
            paramHPos.Enabled = enabled;
            paramVPos.Enabled = enabled;
            paramHSize.Enabled = enabled;
            paramAspectLock.Enabled = enabled;
            // Vertical size also needs the aspect lock off. For example, with the switch on and
            // the lock on, horizontal size stays editable while vertical size is disabled.
            paramVSize.Enabled = enabled && !paramAspectLock.Value;
            #endregion UpdateSizePositionTaskPaneUI
        }

        /// <summary>
        /// Update System Config Task Pane UI
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            #region UpdateSystemConfigTaskPaneUI
            // Normal configuration enables the picture-in-picture link and pane. Any other value
            // disables them and enables the edge blend side instead, so exactly one of the two
            // features is reachable at a time.
            bool enabled = paramSystemConfig.Value == (int)SystemConfig.PIP;

            linkPIPMode.Enabled = enabled;
            taskPanePIP.Enabled = enabled;

            // The edge blend link and its four panes (main, black level, black level region and
            // width) take the inverse of the Normal test.
            linkEdgeBlend.Enabled = !enabled;
            taskPaneEB.Enabled = !enabled;
            taskPaneEBBLU.Enabled = !enabled;
            taskPaneEBBLUR.Enabled = !enabled;
            taskPaneEBWidth.Enabled = !enabled;
            #endregion UpdateSystemConfigTaskPaneUI
        }

        /// <summary>
        /// Update EdgeBlend Task Pane
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            #region UpdateEdgeBlendTaskPaneUI
            // As with picture-in-picture, the gate reads the selected projector's stored
            // configuration, so nothing here changes unless that value is EdgeBlend.
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Every mode except Off enables the general controls. The S-curve level needs the
                // SCurve mode specifically, so another active mode enables segmentation and array
                // settings but leaves the S-curve level disabled.
                bool enabled = paramEBMode.Value != (int)EdgeBlendMode.Off;
                // 'Mode' dependent controls
                paramEBSCurveLevel.Enabled = paramEBMode.Value == (int)EdgeBlendBlending.SCurve;
                // General controls
                paramEBSegmentation.Enabled = enabled;
                paramEBArrayWidth.Enabled = enabled;
                paramEBArrayHeight.Enabled = enabled;
                paramEBVPosition.Enabled = enabled;
                paramEBHPosition.Enabled = enabled;
                linkEBBLURegion.Enabled = enabled;
                linkEBBLURRegion.Enabled = enabled;
                linkEBWidthRegion.Enabled = enabled;
                int mask = 16;

                if (enabled)
                {
                    // The mask is built from the array width and height and this unit's vertical
                    // and horizontal position in the array, using the values just read from those
                    // four controls.
                    mask = GetEdgeBlendMask(
                       paramEBArrayWidth.Value,
                       paramEBArrayHeight.Value,
                       paramEBVPosition.Value,
                       paramEBHPosition.Value);
                }

                {

                    // The same mask is passed for every control, and EnableEdgeBlendControl
                    // decides each control's state from the mask and the control itself. The calls
                    // cover the four edge widths first.
                    EnableEdgeBlendControl(paramEBWidthL, mask);
                    EnableEdgeBlendControl(paramEBWidthT, mask);
                    EnableEdgeBlendControl(paramEBWidthR, mask);
                    EnableEdgeBlendControl(paramEBWidthB, mask);

                    // The black level controls follow: top, the top corners, bottom, the bottom
                    // corners, middle left and right, and the unblended level.
                    EnableEdgeBlendControl(paramEBBLUT, mask);
                    EnableEdgeBlendControl(paramEBBLUTL, mask);
                    EnableEdgeBlendControl(paramEBBLUTR, mask);
                    EnableEdgeBlendControl(paramEBBLUB, mask);
                    EnableEdgeBlendControl(paramEBBLUBL, mask);
                    EnableEdgeBlendControl(paramEBBLUBR, mask);
                    EnableEdgeBlendControl(paramEBBLUML, mask);
                    EnableEdgeBlendControl(paramEBBLUMR, mask);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, mask);

                    // The region corner coordinates come last, as X and Y pairs numbered 1 to 4
                    // for top-left, top-right, bottom-left and bottom-right. All of them take the
                    // same mask as the controls above.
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
            #endregion UpdateEdgeBlendTaskPaneUI
        }
    }
}
