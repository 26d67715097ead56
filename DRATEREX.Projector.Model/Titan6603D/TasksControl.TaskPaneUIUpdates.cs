/*
 * Enables or disables the panel's controls to match the values currently chosen in other controls,
 * so only settings that apply to the current choice can be edited. Each update method covers one
 * task pane, reads its driving control or the selected projector's configuration, and writes only
 * Enabled flags (plus one repaint), never parameter values. The PIP and edge-blend methods read
 * _selectedProjector.SystemConfig, while the system-configuration method reads paramSystemConfig,
 * so the two groups follow whichever of those states was set last. The methods are independent and
 * can be called in any order after the controls hold their current values.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Titan6603D
{
	using DRATEREX.Controls;
	using DRATEREX.Projector;
	using DRATEREX.Projector.Model;
	using DRATEREX.Projector.Warp;
    using System.Windows.Forms;

	public partial class TasksControl : UserControl, ITasksControl
	{
        /// <summary>
        /// Enables the test-pattern control only for input value 8, and the three VGA setup links
        /// only for input value 4. Both branches of each Input2D check set the same state, so the
        /// result depends only on paramInput.Value; for example, value 4 enables the VGA links and
        /// disables the test pattern.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
		{
            if (paramInput.Parameter == ProjectorCommand.Input2D)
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
            }

            if (paramInput.Parameter == ProjectorCommand.Input2D)
            {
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
            else
            {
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
            // Only gamut table values 8 and 9 enable the ColorMax link; every other value,
            // including 0, disables it.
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
			// When the system configuration is not 0, this method changes nothing, so the PIP
			// controls keep whatever Enabled state they already had.
			if (_selectedProjector.SystemConfig == 0)
			{
                // A PIP mode of 0 turns off every PIP setting; any nonzero mode turns on input,
                // size and position.
                bool pipEnabled = paramPIPMode.Value != 0;
                paramPIPInput.Enabled = pipEnabled;
                paramPIPSize.Enabled = pipEnabled;
                paramPIPPosition.Enabled = pipEnabled;
                // Custom offsets need both an active PIP mode and position value 4: with mode 1
                // and position 4 both are enabled, with mode 1 and position 2 both are disabled.
                paramPIPCustomHPosition.Enabled = pipEnabled && paramPIPPosition.Value == 4;
                paramPIPCustomVPosition.Enabled = pipEnabled && paramPIPPosition.Value == 4;
            }
		}

		internal void UpdateLampTaskPaneUI()
		{
			// The compensation level is editable only in compensation mode 1.
			if (paramLampCompMode.Value == 1)
			{
				paramLampCompLevel.Enabled = true;
			}
			else
			{
				paramLampCompLevel.Enabled = false;
			}

			// Refresh repaints the control at once instead of waiting for the next paint message,
			// so the new enabled look shows right away.
			paramLampCompLevel.Refresh();
		}

		internal void UpdateWarpTaskPaneUI()
		{
            // The mode value is cast to GeometryEngine, so any number that matches none of the
            // four named cases falls to the default branch, which disables every geometry control.
            switch ((GeometryEngine)paramWarpMode.Value)
            {
                // Rotation mode leaves rotation and pincushion editable and turns off keystone,
                // corner and warp-map controls.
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
                // Keystone mode keeps the rotation heading and pincushion enabled but disables the
                // rotation value itself, so only the keystone pair and pincushion can be changed.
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
                // Four-corner mode enables all eight corner coordinates, X and Y for each of the
                // four corners, and disables every other geometry control.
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
            // One checkbox value gates all four blanking edges together.
            bool value = paramBlankingEnable.Value;
            paramBlankingL.Enabled = value;
            paramBlankingT.Enabled = value;
            paramBlankingR.Enabled = value;
            paramBlankingB.Enabled = value;
        }

        internal void UpdateSizePositionTaskPaneUI()
        {
            // Every size and position control follows the enable switch.
            bool value = paramSizePosEnable.Value;

            this.paramSizePosScope.Enabled = value;
            this.paramHPos.Enabled = value;
            this.paramVPos.Enabled = value;
            this.paramHSize.Enabled = value;

            this.paramAspectLock.Enabled = value;
            // Vertical size also needs the aspect lock off: with sizing enabled and the lock on,
            // only horizontal size stays editable.
            this.paramVSize.Enabled = value && (paramAspectLock.Value == false);
        }

        internal void UpdateSystemConfigTaskPaneUI()
		{
			// Configuration 0 makes PIP available and blocks edge blending; any other value does
			// the reverse, so exactly one of the two groups is enabled at any time.
			bool pipConfig = paramSystemConfig.Value == 0;
			linkPIPMode.Enabled = pipConfig;
			taskPanePIP.Enabled = pipConfig;
			linkEdgeBlend.Enabled = !pipConfig;
			taskPaneEB.Enabled = !pipConfig;
			taskPaneEBBLU.Enabled = !pipConfig;
			taskPaneEBBLUR.Enabled = !pipConfig;
			taskPaneEBWidth.Enabled = !pipConfig;
		}

		internal void UpdateEdgeBlendTaskPaneUI()
		{
			// Runs only when the selected projector is in edge-blend configuration; otherwise no
			// edge-blend control is changed here.
			if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
			{
				// A blend mode of 0 disables the layout and region controls, and any nonzero mode
				// enables them.
				bool blending = paramEBMode.Value != 0;
                // The S-curve level is editable only in blend mode 1, and stays disabled in every
                // other mode, including the other active ones.
                if (paramEBMode.Value == 1)
				{
					paramEBSCurveLevel.Enabled = true;
				}
				else
				{
					paramEBSCurveLevel.Enabled = false;
				}
				paramEBSegmentation.Enabled = blending;
				paramEBArrayWidth.Enabled = blending;
				paramEBArrayHeight.Enabled = blending;
				paramEBVPosition.Enabled = blending;
				paramEBHPosition.Enabled = blending;
				linkEBBLURegion.Enabled = blending;
				linkEBBLURRegion.Enabled = blending;
				linkEBWidthRegion.Enabled = blending;
				// The initial 16 is kept when blending is off, and disables every width and
				// black-level control below.
				int mask = 16;
				if (blending)
				{
					// The mask comes from the array's width and height and this projector's
					// vertical and horizontal position in it, and the same mask goes to every
					// width and black-level control. Each control's Enabled state is left to
					// EnableEdgeBlendControl.
					mask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
				}

				{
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
}
