/*
 * Keeps the projector task pane's controls enabled or disabled to match the values currently shown
 * in other controls and the selected projector's system configuration. UpdateTaskPaneUI takes a
 * command category and hands off to one per-section method. Each of those methods reads the
 * current Value of one or more parameter controls and sets Enabled on the controls that depend on
 * them. The PIP and edge-blend methods also read SystemConfig from _selectedProjector and change
 * nothing unless it matches their mode, while UpdateSystemConfigTaskPaneUI switches the PIP and
 * edge-blend panes against each other. Every method works only from current values, so it should
 * be called after the value it depends on has changed.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan9303DHDBaseT
{
    public partial class TasksControl : UserControl, ITasksControl
    {
#if false
        /// <summary>
        /// Its SystemConfig gates UpdatePIPTaskPaneUI and UpdateEdgeBlendTaskPaneUI, so it must
        /// hold a projector before either runs; if it is null, reading SystemConfig throws
        /// NullReferenceException.
        /// </summary>
        private Projector _selectedProjector;
        # region Designer Code

        /// <summary>
        /// This panel, taskPanePIP and the three other edge-blend panels are switched as whole
        /// groups by UpdateSystemConfigTaskPaneUI; in Windows Forms a disabled panel greys every
        /// child control, whatever that child's own Enabled value is.
        /// </summary>
        private Panel taskPaneEB;
        private Panel taskPanePIP;
        private ParameterComboBox paramInput;
        private ParameterComboBox paramGamutTable;
        private ParameterLink linkEdgeBlend;
        private ParameterLink linkPIPMode;
        private ParameterLink linkVGASetup;
        private ParameterComboBox paramPIPMode;
        private ParameterComboBox paramPIPInput;
        private ParameterComboBox paramPIPSize;
        private ParameterComboBox paramPIPPosition;
        /// <summary>
        /// Both custom position sliders are enabled only when the PIP mode is nonzero and the PIP
        /// position value is 4.
        /// </summary>
        private ParameterSliderTop paramPIPCustomHPosition;
        private ParameterSliderTop paramPIPCustomVPosition;
        private ParameterComboBox paramWarpMap;
        private ParameterSliderTop param4CornerLRY;
        private ParameterSliderTop param4CornerLRX;
        private ParameterSliderTop param4CornerLLY;
        private ParameterSliderTop param4CornerLLX;
        private ParameterSliderTop param4CornerURY;
        private ParameterSliderTop param4CornerURX;
        private ParameterSliderTop param4CornerULY;
        private ParameterSliderTop param4CornerULX;
        private ParameterHeading headingCornerstone;
        private ParameterSliderTop paramRotation;
        private ParameterHeading headingRotation;
        private ParameterSlider paramVKeystone;
        private ParameterSlider paramHKeyStone;
        private ParameterHeading headingKeystone;
        private ParameterComboBox paramWarpMode;
        private ParameterLink linkSetupVGA;
        private Panel taskPaneEBWidth;
        private Panel taskPaneEBBLU;
        private Panel taskPaneEBBLUR;
        private ParameterComboBox paramEBMode;
        private ParameterCheckBox paramEBSegmentation;
        private ParameterSliderTop paramEBArrayWidth;
        private ParameterSliderTop paramEBArrayHeight;
        private ParameterSliderTop paramEBHPosition;
        private ParameterSliderTop paramEBVPosition;
        private ParameterLink linkEBBLURRegion;
        private ParameterLink linkEBBLURegion;
        private ParameterLink linkEBWidthRegion;
        private ParameterSliderTop paramEBWidthT;
        private ParameterSliderTop paramEBWidthB;
        private ParameterSliderTop paramEBWidthL;
        private ParameterSliderTop paramEBWidthR;
        private ParameterSliderTop paramEBBLUBR;
        private ParameterSliderTop paramEBBLUBL;
        private ParameterSliderTop paramEBBLUB;
        private ParameterSliderTop paramEBBLUMR;
        private ParameterSliderTop paramEBBLUML;
        private ParameterSliderTop paramEBBLUTR;
        private ParameterSliderTop paramEBBLUTL;
        private ParameterSliderTop paramEBBLUT;
        private ParameterSliderTop paramEBBLUUnBlended;
        private ParameterSliderTop paramEBBLURBLY3;
        private ParameterSliderTop paramEBBLURBLX3;
        private ParameterSliderTop paramEBBLURTRY2;
        private ParameterSliderTop paramEBBLURTRX2;
        private ParameterSliderTop paramEBBLURTLY1;
        private ParameterSliderTop paramEBBLURTLX1;
        private ParameterSliderTop paramEBBLURBRY4;
        private ParameterSliderTop paramEBBLURBRX4;
        private ParameterComboBox paramTestPattern;
        private ParameterSliderTop paramEBSCurveLevel;
        private ParameterComboBox paramSystemConfig;
        private ParameterLink linkColorColorMax;
        private ParameterLink linkInputVGASetup;
        private ParameterSliderTop paramVSize;
        private ParameterSliderTop paramHSize;
        private ParameterCheckBox paramAspectLock;
        private ParameterSliderTop paramVPos;
        private ParameterSliderTop paramHPos;
        private ParameterComboBox paramSizePosScope;
        private ParameterCheckBox paramSizePosEnable;
        private ParameterSliderTop paramBlankingR;
        private ParameterSliderTop paramBlankingL;
        private ParameterSliderTop paramBlankingB;
        private ParameterSliderTop paramBlankingT;
        private ParameterCheckBox paramBlankingEnable;
        private ParameterSliderTop paramLampCompLevel;
        private ParameterComboBox paramLampCompMode;
        private ParameterSliderTop paramPincushion;
        # endregion
#endif

        /// <summary>
        /// Category values not listed here fall through the switch and change nothing.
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
                case CommandCategory.SizePosition:
                    UpdateSizePositionTaskPaneUI();
                    break;
                // All four edge-blend categories share one refresh, because it recomputes every
                // edge-blend region control from the same mask.
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
            }
        }

        internal void UpdateInputTaskPaneUI()
        {
            // Both branches apply the same rules, so the outcome depends only on paramInput.Value
            // and not on which input parameter the combo box is bound to.
            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
                switch (paramInput.Value)
                {
                    // Only input value 8 enables the test pattern selector; every other value
                    // disables it.
                    case 8:
                        paramTestPattern.Enabled = true;
                        break;
                    default:
                        paramTestPattern.Enabled = false;
                        break;
                }

                switch (paramInput.Value)
                {
                    // The three VGA setup links always change together; for example, value 4
                    // enables all three and value 5 disables all three.
                    case 4:
                        linkVGASetup.Enabled = true;
                        linkInputVGASetup.Enabled = true;
                        linkSetupVGA.Enabled = true;
                        break;
                    default:
                        linkVGASetup.Enabled = false;
                        linkInputVGASetup.Enabled = false;
                        linkSetupVGA.Enabled = false;
                        break;
                }
            }
            else
            {
                switch (paramInput.Value)
                {
                    case 8:
                        paramTestPattern.Enabled = true;
                        break;
                    default:
                        paramTestPattern.Enabled = false;
                        break;
                }

                switch (paramInput.Value)
                {
                    case 4:
                        linkVGASetup.Enabled = true;
                        linkInputVGASetup.Enabled = true;
                        linkSetupVGA.Enabled = true;
                        break;
                    default:
                        linkVGASetup.Enabled = false;
                        linkInputVGASetup.Enabled = false;
                        linkSetupVGA.Enabled = false;
                        break;
                }
            }
        }

        internal void UpdateColorTaskPaneUI()
        {
            // Gamut table values 8 and 9 share one case, so either of them enables the colour
            // link; any other value disables it.
            switch (paramGamutTable.Value)
            {
                case 8:
                case 9:
                    linkColorColorMax.Enabled = true;
                    break;
                default:
                    linkColorColorMax.Enabled = false;
                    break;
            }
        }

        internal void UpdatePIPTaskPaneUI()
        {
            // If the configuration is not Pip, the method returns without touching the PIP
            // controls, and they keep whatever Enabled state they already had.
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                // A PIP mode value of 0 counts as off and disables every PIP setting below.
                bool enabled = paramPIPMode.Value != 0;
                paramPIPInput.Enabled = enabled;
                paramPIPSize.Enabled = enabled;
                paramPIPPosition.Enabled = enabled;
                // Needs both conditions; for example, mode 2 with position 4 enables the custom
                // sliders, mode 2 with position 1 disables them, and mode 0 with position 4 also
                // disables them.
                paramPIPCustomHPosition.Enabled = enabled && paramPIPPosition.Value == 4;
                paramPIPCustomVPosition.Enabled = enabled && paramPIPPosition.Value == 4;
            }
        }

        internal void UpdateLampTaskPaneUI()
        {
            // Only compensation mode 1 lets the level be edited.
            switch (paramLampCompMode.Value)
            {
                case 1:
                    paramLampCompLevel.Enabled = true;
                    break;
                default:
                    paramLampCompLevel.Enabled = false;
                    break;
            }
            // Forces the slider to repaint at once, so its new enabled or disabled look shows
            // without waiting for another redraw.
            paramLampCompLevel.Refresh();
        }

        internal void UpdateWarpTaskPaneUI()
        {
            // The integer combo value is cast to GeometryEngine, and any value outside the four
            // named members falls to the default case, which disables every geometry control.
            switch ((GeometryEngine)paramWarpMode.Value)
            {
                // Rotation mode enables the rotation slider and pincushion and disables keystone,
                // corner and warp map controls.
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
                // Keystone mode enables both keystone sliders and pincushion; the rotation heading
                // stays enabled while the rotation slider itself is disabled.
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
                // Four-corner mode enables only the corner heading and its eight X/Y sliders;
                // pincushion is off here, unlike in rotation and keystone modes.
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
                // Warp mode enables only the warp map selector.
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
                    // Unknown value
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

        internal void UpdateBlankingTaskPaneUI()
        {
            // All four blanking sides follow the single enable checkbox.
            bool enabled = paramBlankingEnable.Value;
            paramBlankingL.Enabled = enabled;
            paramBlankingT.Enabled = enabled;
            paramBlankingR.Enabled = enabled;
            paramBlankingB.Enabled = enabled;
        }

        internal void UpdateSizePositionTaskPaneUI()
        {
            // The enable checkbox gates every size and position control, including the aspect lock
            // itself.
            bool enabled = paramSizePosEnable.Value;
            paramSizePosScope.Enabled = enabled;
            paramHPos.Enabled = enabled;
            paramVPos.Enabled = enabled;
            paramHSize.Enabled = enabled;
            paramAspectLock.Enabled = enabled;
            // Vertical size is editable only while sizing is enabled and aspect lock is off; for
            // example, enabled with the lock on leaves it disabled.
            paramVSize.Enabled = enabled && !paramAspectLock.Value;
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // Value 0 puts the pane on the PIP side: the PIP link and pane are enabled and all
            // edge-blend ones disabled; any nonzero value gives the reverse, so the two sections
            // are never editable at the same time.
            bool enabled = paramSystemConfig.Value == 0;
            // PIP
            linkPIPMode.Enabled = enabled;
            taskPanePIP.Enabled = enabled;

            // Edge Blend
            linkEdgeBlend.Enabled = !enabled;
            // All four edge-blend panes follow the edge-blend link, so no edge-blend sub-pane
            // stays editable while the link to it is off.
            taskPaneEB.Enabled = !enabled;
            taskPaneEBBLU.Enabled = !enabled;
            taskPaneEBBLUR.Enabled = !enabled;
            taskPaneEBWidth.Enabled = !enabled;
        }

        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // If the configuration is not EdgeBlend, nothing here changes and the controls keep
            // their earlier state.
            if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
            {
                // Edge-blend mode 0 counts as off.
                bool enabled = paramEBMode.Value != 0;

                // The S-curve level is tied to mode 1 alone; for example, mode 2 disables it but
                // still enables segmentation, the array and position sliders and the region links.
                paramEBSCurveLevel.Enabled = paramEBMode.Value == 1;

                paramEBSegmentation.Enabled = enabled;
                paramEBArrayWidth.Enabled = enabled;
                paramEBArrayHeight.Enabled = enabled;
                paramEBVPosition.Enabled = enabled;
                paramEBHPosition.Enabled = enabled;

                // Links
                linkEBBLURegion.Enabled = enabled;
                linkEBBLURRegion.Enabled = enabled;
                linkEBWidthRegion.Enabled = enabled;

                int mask = EBMASK_NONE;
                // When the mode is 0, the mask stays 16, which disables the per-region sliders.
                if (enabled)
                {
                    // The mask is built from array width, array height, vertical position and
                    // horizontal position, in that order. The same value is then passed to every
                    // region control below, so all of them are judged against one mask.
                    mask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value,
                        paramEBHPosition.Value);
                }

                    // The four blend-width sliders are the first group judged against the mask.
                    EnableEdgeBlendControl(paramEBWidthL, mask);
                    EnableEdgeBlendControl(paramEBWidthT, mask);
                    EnableEdgeBlendControl(paramEBWidthR, mask);
                    EnableEdgeBlendControl(paramEBWidthB, mask);

                    // The nine BLU level sliders, including the unblended one, take the same mask.
                    EnableEdgeBlendControl(paramEBBLUT, mask);
                    EnableEdgeBlendControl(paramEBBLUTL, mask);
                    EnableEdgeBlendControl(paramEBBLUTR, mask);
                    EnableEdgeBlendControl(paramEBBLUB, mask);
                    EnableEdgeBlendControl(paramEBBLUBL, mask);
                    EnableEdgeBlendControl(paramEBBLUBR, mask);
                    EnableEdgeBlendControl(paramEBBLUML, mask);
                    EnableEdgeBlendControl(paramEBBLUMR, mask);
                    EnableEdgeBlendControl(paramEBBLUUnBlended, mask);

                    // The eight BLUR corner sliders are the last group given the same mask.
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
