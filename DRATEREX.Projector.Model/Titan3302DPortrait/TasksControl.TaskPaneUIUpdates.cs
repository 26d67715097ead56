/*
 * Each method reads the current values of the panel's parameter controls and turns the Enabled
 * flag of the dependent controls on or off, so only settings that apply to the current choice can
 * be edited. The methods share no state other than the controls and the selected projector, and
 * none calls another, so they can run in any order. The picture-in-picture and edge-blend methods
 * check `_selectedProjector.SystemConfig`, which belongs to the selected projector, while the
 * system-configuration method checks the value shown in `paramSystemConfig`. Most rules compare
 * raw integer values, so reordering the items in a list control changes which choice unlocks which
 * controls.
 */
using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3302DPortrait
{
	public partial class TasksControl: UserControl, ITasksControl
	{
		internal void UpdateInputTaskPaneUI()
		{
			// The numeric `Value` of the input list drives both switches below. For example, value
			// 8 enables the test pattern and value 4 enables the three VGA setup links.
			int selIndex = paramInput.Value;
			// The 2D and stereo branches apply the same index rules, so a change to one rule has
			// to be made in both branches to keep them matching.
			if ( paramInput.Parameter == ProjectorCommand.Input2D )
			{
				// 2D input
				switch( selIndex )
				{
					case 8:
						paramTestPattern.Enabled = true;
						break;
					default:
						paramTestPattern.Enabled = false;
						break;
				}

				switch( selIndex )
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
				// Stereo input
				switch( selIndex )
				{
					case 8:
						paramTestPattern.Enabled = true;
						break;
					default:
						paramTestPattern.Enabled = false;
						break;
				}

				switch( selIndex )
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
			// Gamut table values 8 and 9 both fall through to the same case, which enables the
			// ColorMax link. Any other value disables it.
			switch( paramGamutTable.Value )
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
			// The cast compares the projector's stored configuration with zero. For any other
			// configuration the PIP controls are left exactly as they were, which relies on
			// `UpdateSystemConfigTaskPaneUI` disabling their pane.
			if ((int)_selectedProjector.SystemConfig == 0)
			{
				bool pipEnabled = (paramPIPMode.Value != 0);
				paramPIPInput.Enabled = pipEnabled;
				paramPIPSize.Enabled = pipEnabled;
				paramPIPPosition.Enabled = pipEnabled;

				// Determine if the PIP Custom Position option is enabled
				bool customPipEnabled = ( pipEnabled && paramPIPPosition.Value == 4 );
				paramPIPCustomHPosition.Enabled = customPipEnabled;
				paramPIPCustomVPosition.Enabled = customPipEnabled;
			}
		}

		internal void UpdateLampTaskPaneUI()
		{
			if (paramLampCompMode.Value == 1)
			{
				paramLampCompLevel.Enabled = true;
			}
			else
			{
				paramLampCompLevel.Enabled = false;
			}
			// `Refresh` forces an immediate repaint, so the level control shows its new enabled
			// state right away instead of waiting for the next paint cycle.
			paramLampCompLevel.Refresh();
		}

		internal void UpdateWarpTaskPaneUI()
		{
			// The list's integer value is cast straight to `GeometryEngine`, so the list items
			// must stay in the enum's order. A value that matches no listed member falls to the
			// default case, which disables every geometry control.
			switch ((GeometryEngine)paramWarpMode.Value)
			{
				case GeometryEngine.Rotation:
					// Warp maps list
					paramWarpMap.Enabled = false;

					// Keystone heading
					headingKeystone.Enabled = false;
					paramHKeyStone.Enabled = false;
					paramVKeystone.Enabled = false;

					// Rotation heading
					headingRotation.Enabled = true;	
					paramRotation.Enabled = true;
					paramPincushion.Enabled = true;

					// Cornerstone heading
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
				case GeometryEngine.Keystone:
					// Warp maps list
					paramWarpMap.Enabled = false;

					// Keystone heading
					headingKeystone.Enabled = true;
					paramHKeyStone.Enabled = true;
					paramVKeystone.Enabled = true;

					// Rotation heading
					headingRotation.Enabled = true;	
					paramRotation.Enabled = false;
					paramPincushion.Enabled = true;

					// Cornerstone heading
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
				case GeometryEngine.Corner4:
					// Warp maps list
					paramWarpMap.Enabled = false;

					// Keystone heading
					headingKeystone.Enabled = false;
					paramHKeyStone.Enabled = false;
					paramVKeystone.Enabled = false;

					// Rotation heading
					headingRotation.Enabled = false;	
					paramRotation.Enabled = false;
					paramPincushion.Enabled = false;

					// Cornerstone heading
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
				case GeometryEngine.Warp:
					// Warp maps list
					paramWarpMap.Enabled = true;

					// Keystone heading
					headingKeystone.Enabled = false;
					paramHKeyStone.Enabled = false;
					paramVKeystone.Enabled = false;

					// Rotation heading
					headingRotation.Enabled = false;	
					paramRotation.Enabled = false;
					paramPincushion.Enabled = false;

					// Cornerstone heading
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
					// Warp maps list
					paramWarpMap.Enabled = false;

					// Keystone heading
					headingKeystone.Enabled = false;
					paramHKeyStone.Enabled = false;
					paramVKeystone.Enabled = false;

					// Rotation heading
					headingRotation.Enabled = false;	
					paramRotation.Enabled = false;
					paramPincushion.Enabled = false;

					// Cornerstone heading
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
			// All four blanking edges follow the single enable checkbox.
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
			// Vertical size is editable only when size/position is on and aspect lock is off. With
			// the lock set, only horizontal size can be edited.
			paramVSize.Enabled = enabled && !paramAspectLock.Value;
		}

		internal void UpdateSystemConfigTaskPaneUI()
		{
			// Configuration value 0 enables the picture-in-picture controls, and any other value
			// enables the edge-blend controls, so the two groups are never both enabled.
			bool enabled = paramSystemConfig.Value == 0;

			linkPIPMode.Enabled = enabled;
			taskPanePIP.Enabled = enabled;
			linkEdgeBlend.Enabled = !enabled;
			taskPaneEB.Enabled = !enabled;
			taskPaneEBBLU.Enabled = !enabled;
			taskPaneEBBLUR.Enabled = !enabled;
			taskPaneEBWidth.Enabled = !enabled;
		}

		internal void UpdateEdgeBlendTaskPaneUI()
		{
			// Only the enum comparison gates this method. Under any other configuration nothing
			// here changes, and the panes disabled in `UpdateSystemConfigTaskPaneUI` cover the
			// edge-blend controls.
			if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
			{
				// Any nonzero mode turns blending on, but the S-curve level applies only to mode
				// 1. For example, mode 2 enables segmentation and array controls but not the
				// S-curve level.
				bool ebEnabled = ( paramEBMode.Value != 0 );
				paramEBSCurveLevel.Enabled = ( paramEBMode.Value == 1 );
				paramEBSegmentation.Enabled = ebEnabled;
				paramEBArrayWidth.Enabled = ebEnabled;
				paramEBArrayHeight.Enabled = ebEnabled;
				paramEBVPosition.Enabled = ebEnabled;
				paramEBHPosition.Enabled = ebEnabled;
				linkEBBLURegion.Enabled = ebEnabled;
				linkEBBLURRegion.Enabled = ebEnabled;
				linkEBWidthRegion.Enabled = ebEnabled;

				// The value 16 is kept only when blending is off, and then every per-edge and
				// region control below is disabled.
				int blendMask = 16;
				
				if( ebEnabled )
				{
					// The mask comes from the array dimensions and this projector's vertical and
					// horizontal position in the array. The same mask is passed to every width,
					// black-level and region control, so each control is enabled or disabled from
					// one shared result.
					blendMask = GetEdgeBlendMask( paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value );
				}
					
					// Enable or disable the Width controls
					EnableEdgeBlendControl( paramEBWidthL, blendMask );
					EnableEdgeBlendControl( paramEBWidthT, blendMask );
					EnableEdgeBlendControl( paramEBWidthR, blendMask );
					EnableEdgeBlendControl( paramEBWidthB, blendMask );

					// Enable or disable the Blacklevel Uniform controls
					EnableEdgeBlendControl( paramEBBLUT, blendMask );
					EnableEdgeBlendControl( paramEBBLUTL, blendMask );
					EnableEdgeBlendControl( paramEBBLUTR, blendMask );
					EnableEdgeBlendControl( paramEBBLUB, blendMask );
					EnableEdgeBlendControl( paramEBBLUBL, blendMask );
					EnableEdgeBlendControl( paramEBBLUBR, blendMask );
					EnableEdgeBlendControl( paramEBBLUML, blendMask );
					EnableEdgeBlendControl( paramEBBLUMR, blendMask );
					EnableEdgeBlendControl( paramEBBLUUnBlended, blendMask );

					// Enable or disable the Blacklevel Uniform Region controls
					EnableEdgeBlendControl( paramEBBLURTLX1, blendMask );
					EnableEdgeBlendControl( paramEBBLURTLY1, blendMask );
					EnableEdgeBlendControl( paramEBBLURTRX2, blendMask );
					EnableEdgeBlendControl( paramEBBLURTRY2, blendMask );
					EnableEdgeBlendControl( paramEBBLURBLX3, blendMask );
					EnableEdgeBlendControl( paramEBBLURBLY3, blendMask );
					EnableEdgeBlendControl( paramEBBLURBRX4, blendMask );
					EnableEdgeBlendControl( paramEBBLURBRY4, blendMask );
			}
		}
	}
}
