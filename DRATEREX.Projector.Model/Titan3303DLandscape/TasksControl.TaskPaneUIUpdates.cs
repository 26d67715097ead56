/*
 * Keeps the projector settings panes consistent by enabling or disabling dependent controls based
 * on the value chosen in a governing control. Each Update method reads one or two selector values
 * and sets the Enabled flag of the controls that depend on them, so it must run again whenever
 * that selector changes. The PIP and edge-blend updates first check the selected projector's
 * system configuration and change nothing when it does not match. The warp update turns geometry
 * controls on in groups, one group per correction engine.
 */
using DRATEREX.Controls;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Titan3303DLandscape
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// The test pattern is enabled only for input value 8, and the three VGA setup links only
		/// for value 4; every other value disables all four. The same rule applies whether or not
		/// the input parameter is Input2D.
		/// </summary>
		internal void UpdateInputTaskPaneUI()
		{
			if(paramInput.Parameter == DRATEREX.Tools.ProjectorCommand.Input2D)
			{
				int val = paramInput.Value;

				if(val == 8)
				{
					paramTestPattern.Enabled = true;
				}
				else
				{
					paramTestPattern.Enabled = false;
				}

				if(val == 4)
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
			else
			{
				int val = paramInput.Value;

				if(val == 8)
				{
					paramTestPattern.Enabled = true;
				}
				else
				{
					paramTestPattern.Enabled = false;
				}

				if(val == 4)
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
		/// Gamut table values 8 and 9 are the only ones that enable the ColorMax link; a value of 7
		/// or 10, for example, leaves it disabled.
		/// </summary>
		internal void UpdateColorTaskPaneUI()
		{
			if(paramGamutTable.Value == 8 || paramGamutTable.Value == 9)
			{
				linkColorColorMax.Enabled = true;
			}
			else
			{
				linkColorColorMax.Enabled = false;
			}
		}
		
		/// <summary>
		/// Does nothing unless the selected projector is in Normal system configuration, so
		/// otherwise the PIP controls keep their previous state. Mode 0 disables every PIP control.
		/// Any other mode enables input, size and position, and the custom positions also need
		/// position 4: mode 2 with position 4 enables both custom positions, while mode 2 with
		/// position 3 enables neither.
		/// </summary>
		internal void UpdatePIPTaskPaneUI()
		{
			if(_selectedProjector.SystemConfig == Model.Titan3303DLandscape.SystemConfig.PIP)
			{
				bool enabled = (paramPIPMode.Value != 0);

				paramPIPInput.Enabled = enabled;
				paramPIPSize.Enabled = enabled;
				paramPIPPosition.Enabled = enabled;
				paramPIPCustomHPosition.Enabled = (enabled && paramPIPPosition.Value == 4);
				paramPIPCustomVPosition.Enabled = (enabled && paramPIPPosition.Value == 4);
			}
		}

		internal void UpdateLampTaskPaneUI()
		{
			// The level can be edited only while compensation mode is exactly 1.
			if(paramLampCompMode.Value == 1)
			{
				paramLampCompLevel.Enabled = true;
			}
			else
			{
				paramLampCompLevel.Enabled = false;
			}
			// Repaints the level control at once, so its new enabled look shows immediately.
			paramLampCompLevel.Refresh();
		}

		internal void UpdateWarpTaskPaneUI()
		{
			// The mode value is cast to the geometry engine enum. Each engine enables its own
			// heading and fields and disables the rest, and any value without a case disables
			// everything.
			switch((Warp.GeometryEngine)paramWarpMode.Value)
			{
				case Warp.GeometryEngine.Rotation:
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
				// Keystone enables the rotation heading and pincushion but keeps the rotation
				// angle itself disabled.
				case Warp.GeometryEngine.Keystone:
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
				// Corner4 enables all eight corner coordinates, an X and a Y for each corner, and
				// nothing else.
				case Warp.GeometryEngine.Corner4:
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
				case Warp.GeometryEngine.Warp:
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
			bool enabled = paramBlankingEnable.Value;

			paramBlankingL.Enabled = enabled;
			paramBlankingT.Enabled = enabled;
			paramBlankingR.Enabled = enabled;
			paramBlankingB.Enabled = enabled;
		}

		internal void UpdateSizePositionTaskPaneUI()
		{
			bool enabled = paramSizePosEnable.Value;
			paramSizePosScope.Enabled = enabled;
			paramHPos.Enabled = enabled;
			paramVPos.Enabled = enabled;
			paramHSize.Enabled = enabled;
			paramAspectLock.Enabled = enabled;
			// Vertical size can be edited only when size/position is on and aspect lock is off.
			// With aspect lock on, horizontal size stays enabled while vertical size is disabled.
			paramVSize.Enabled = enabled && (paramAspectLock.Value == false);
		}

		/// <summary>
		/// Value 0 enables the PIP link and pane and disables the edge-blend link and its four
		/// panes; any other value reverses both. This method reads the parameter value, whereas the
		/// PIP and edge-blend updates read the selected projector's SystemConfig.
		/// </summary>
		internal void UpdateSystemConfigTaskPaneUI()
		{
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
			// Changes nothing unless the selected projector is in EdgeBlend configuration.
			if(_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
			{
				bool enabled = paramEBMode.Value != 0;

				// The S-curve level needs mode exactly 1, while the other controls need only a
				// non-zero mode. Mode 1 enables both, mode 2 enables only the others, and mode 0
				// enables neither.
				paramEBSCurveLevel.Enabled = (paramEBMode.Value == 1);

				paramEBSegmentation.Enabled = enabled;
				paramEBArrayWidth.Enabled = enabled;
				paramEBArrayHeight.Enabled = enabled;
				paramEBVPosition.Enabled = enabled;
				paramEBHPosition.Enabled = enabled;
				linkEBBLURegion.Enabled = enabled;
				linkEBBLURRegion.Enabled = enabled;
				linkEBWidthRegion.Enabled = enabled;

				EdgeBlendControlEnabler edgeBlendMask = EdgeBlendControlEnabler.NonEdgeBlended;
				// The mask is computed only for a non-zero mode. With mode 0 it stays
				// NonEdgeBlended, which disables the per-edge width and region controls.
				if(enabled)
				{
					// One mask is built from the array width and height and this projector's
					// vertical and horizontal position. That same mask is then passed to
					// EnableEdgeBlendControl with every width and region control.
					edgeBlendMask = (EdgeBlendControlEnabler)GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
				}

					EnableEdgeBlendControl(paramEBWidthL, edgeBlendMask);
					EnableEdgeBlendControl(paramEBWidthT, edgeBlendMask);
					EnableEdgeBlendControl(paramEBWidthR, edgeBlendMask);
					EnableEdgeBlendControl(paramEBWidthB, edgeBlendMask);

					EnableEdgeBlendControl(paramEBBLUT, edgeBlendMask);
					EnableEdgeBlendControl(paramEBBLUTL, edgeBlendMask);
					EnableEdgeBlendControl(paramEBBLUTR, edgeBlendMask);
					EnableEdgeBlendControl(paramEBBLUB, edgeBlendMask);
					EnableEdgeBlendControl(paramEBBLUBL, edgeBlendMask);
					EnableEdgeBlendControl(paramEBBLUBR, edgeBlendMask);
					EnableEdgeBlendControl(paramEBBLUML, edgeBlendMask);
					EnableEdgeBlendControl(paramEBBLUMR, edgeBlendMask);
					EnableEdgeBlendControl(paramEBBLUUnBlended, edgeBlendMask);
					EnableEdgeBlendControl(paramEBBLURTLX1, edgeBlendMask);
					EnableEdgeBlendControl(paramEBBLURTLY1, edgeBlendMask);
					EnableEdgeBlendControl(paramEBBLURTRX2, edgeBlendMask);
					EnableEdgeBlendControl(paramEBBLURTRY2, edgeBlendMask);
					EnableEdgeBlendControl(paramEBBLURBLX3, edgeBlendMask);
					EnableEdgeBlendControl(paramEBBLURBLY3, edgeBlendMask);
					EnableEdgeBlendControl(paramEBBLURBRX4, edgeBlendMask);
					EnableEdgeBlendControl(paramEBBLURBRY4, edgeBlendMask);
			}
		}
	}
}
