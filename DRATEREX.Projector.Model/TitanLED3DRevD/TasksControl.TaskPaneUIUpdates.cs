/*
 * Keeps each task pane's controls enabled or disabled to match the values currently chosen on that
 * pane. UpdateTaskPaneUI sends a command category to one routine per pane. Each routine reads the
 * Value of a driving parameter and sets Enabled on the controls that depend on it, changing
 * nothing else. The PIP and edge-blend routines first check _selectedProjector.SystemConfig and do
 * nothing unless the projector is in the matching configuration. UpdateSystemConfigTaskPaneUI
 * switches between the PIP panes and the edge-blend panes, so only one of the two groups is usable
 * at a time. Every routine works out each control from current values, so it can safely run again
 * whenever a driving value changes.
 */
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.TitanLED3DRevD
{
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		/// <summary>
		/// A category with no case here falls through the switch and changes nothing. The four
		/// edge-blend categories all go to one routine, because that routine recomputes the width,
		/// BLU and BLUR controls together.
		/// </summary>
		internal void UpdateTaskPaneUI(CommandCategory category)
		{
			switch(category)
			{
				case CommandCategory.Input:		UpdateInputTaskPaneUI();		break;
				case CommandCategory.Color:		UpdateColorTaskPaneUI();		break;
				case CommandCategory.Lamps:		UpdateLampTaskPaneUI();			break;
				case CommandCategory.Warp:		UpdateWarpTaskPaneUI();			break;
				case CommandCategory.PIP:		UpdatePIPTaskPaneUI();			break;
				case CommandCategory.SizePosition:	UpdateSizePositionTaskPaneUI();		break;
                case CommandCategory.Blanking:		UpdateBlankingTaskPaneUI();		break;
				case CommandCategory.EdgeBlend:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLUR:	UpdateEdgeBlendTaskPaneUI();		break;
				case CommandCategory.SystemConfig:	UpdateSystemConfigTaskPaneUI();		break;
			}	
		}

		internal void UpdateInputTaskPaneUI()
		{
			// The command decides which enumeration Value is read against: Input2D compares it
			// with Input2D, and any other command compares it with Input3D.
			ProjectorCommand command = paramInput.Parameter;
			int value = paramInput.Value;
			if(command == ProjectorCommand.Input2D)
			{
				// The test-pattern selector is usable only while the test-pattern input is
				// selected. The three VGA setup links are turned on and off together, only for
				// VGA.
				if(value == (int)Input2D.TestPattern)
				{
					paramTestPattern.Enabled = true;
				}
				else
				{
					paramTestPattern.Enabled = false;
				}
				if(value == (int)Input2D.VGA)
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
				// Same rules as the 2D branch, but against the Input3D members.
				if(value == (int)Input3D.TestPattern)
				{
					paramTestPattern.Enabled = true;
				}
				else
				{
					paramTestPattern.Enabled = false;
				}
				if(value == (int)Input3D.VGA)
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
		
		internal void UpdateColorTaskPaneUI()
		{
			int value = paramGamutTable.Value;
			
			// The ColorMax link is enabled for either the 2D or the 3D ColorMax table and disabled
			// for every other table.
			if((value == (int)Gamut.User1) || (value == (int)Gamut.User2))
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
			// In any configuration other than PIP, the PIP controls keep whatever Enabled state
			// they already had.
			if(_selectedProjector.SystemConfig == SystemConfig.PIP)
			{
				bool enable;
				// PIP mode 0 disables input, size and position. Any other mode value enables them.
				if(paramPIPMode.Value == 0)
				{
					enable = false;
				}
				else
				{
					enable = true;
				}
				
				paramPIPInput.Enabled = enable;
				paramPIPSize.Enabled = enable;
				paramPIPPosition.Enabled = enable;
	
				// Custom positions need both position value 4 and PIP switched on. So turning PIP
				// off also greys out the custom fields, even while 4 is still the selected
				// position.
				if(paramPIPPosition.Value == 4 /*custom*/ && enable)
				{
					paramPIPCustomHPosition.Enabled = true;
					paramPIPCustomVPosition.Enabled = true;
				}
				else
				{
					paramPIPCustomHPosition.Enabled = false;
					paramPIPCustomVPosition.Enabled = false;
				}
			}
		}
		
		internal void UpdateLampTaskPaneUI()
		{
			// The compensation level can be edited only when compensation mode is 1.
			if(paramLampCompMode.Value == 1)
			{
				paramLampCompLevel.Enabled = true;
			}
			else
			{
				paramLampCompLevel.Enabled = false;
			}
			// Refresh redraws the level control straight away, so its new enabled look shows
			// without waiting for a later repaint.
			paramLampCompLevel.Refresh();
		}
		
		internal void UpdateWarpTaskPaneUI()
		{
			// Each geometry engine enables only its own group and disables the others. Rotation
			// and Keystone both keep the rotation heading and pincushion enabled, but Keystone
			// disables paramRotation itself. Off, and any value not listed, turns off every
			// control, including the warp map.
			switch((GeometryEngine)paramWarpMode.Value)
			{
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
					break;
				}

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
					break;
				}
				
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
					break;
				}
				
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
					break;
				}
				
				case GeometryEngine.Off:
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
					
					break;
				}
			}
		}
		
		internal void UpdateBlankingTaskPaneUI()
		{
			// All four blanking edges follow the single enable flag.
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
			// Vertical size is locked out while aspect lock is on; for example, enabled true with
			// lock true gives false. After paramAspectLock changes, vertical size is only updated
			// if this routine runs again.
			paramVSize.Enabled = enabled && !paramAspectLock.Value;
		}

		internal void UpdateSystemConfigTaskPaneUI()
		{
			// System config 0 enables the PIP link and pane and disables the edge-blend link and
			// its four panes. Any other value does the opposite.
			bool enable = (paramSystemConfig.Value)==0?true:false;

			linkPIPMode.Enabled = enable;
			taskPanePIP.Enabled = enable;
			linkEdgeBlend.Enabled = !enable;
			taskPaneEB.Enabled = !enable;
			taskPaneEBBLU.Enabled = !enable;
			taskPaneEBBLUR.Enabled = !enable;
			taskPaneEBWidth.Enabled = !enable;
		}

		internal void UpdateEdgeBlendTaskPaneUI()
		{
			// Outside the EdgeBlend configuration nothing here changes, and the controls keep
			// their earlier state.
			if(_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
			{
				// Every mode except Off turns on the array settings and region links. The
				// S-curve level depends only on whether the mode is SCurve, separately from that
				// flag.
				bool enable = (paramEBMode.Value != (int)EdgeBlendBlending.Off);
				paramEBSCurveLevel.Enabled = (paramEBMode.Value == (int)EdgeBlendBlending.SCurve);

				paramEBSegmentation.Enabled = enable;
				paramEBArrayWidth.Enabled = enable;
				paramEBArrayHeight.Enabled = enable;
				paramEBVPosition.Enabled = enable;
				paramEBHPosition.Enabled = enable;
				linkEBBLURegion.Enabled = enable;
				linkEBBLURRegion.Enabled = enable;
				linkEBWidthRegion.Enabled = enable;
				// When blending is disabled, the off mask 16 turns the per-edge width, BLU and BLUR
				// controls off, as the links to their panes.
				int mask = EBMASK_NONE;
				if (enable)
				{
					
					// The mask is built from the array's width and height and this projector's
					// vertical and horizontal position in it. Every per-edge control is passed the
					// same mask to EnableEdgeBlendControl, which sets that control's state.
					mask = GetEdgeBlendMask(
						paramEBArrayWidth.Value, paramEBArrayHeight.Value, 
						paramEBVPosition.Value, paramEBHPosition.Value);
				}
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
