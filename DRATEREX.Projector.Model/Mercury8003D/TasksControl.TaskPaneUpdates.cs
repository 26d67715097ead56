/*
 * Keeps each settings pane consistent with the user's current choices by enabling only the
 * controls that the selected option uses. Each Update…TaskPaneUI method reads the Value of one or
 * more parameter controls and sets Enabled on dependent parameters, links, headings or panes. None
 * of them changes a value, so any one can be rerun whenever its driving parameter changes. The
 * picture-in-picture and edge-blend methods act only when the selected projector's SystemConfig
 * matches their mode. UpdateSystemConfigTaskPaneUI chooses between those two groups of panes from
 * the on-screen system config parameter.
 */
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury8003D
{
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
 		#region UpdateTaskPaneUI methods

		// do not delete these methods, they are necessary to show proper UI

		internal void UpdateInputTaskPaneUI()
		{
			// The input Value is compared against the 2D or the 3D input enum, depending on which
			// command the parameter currently carries. The test pattern is enabled only for the
			// Test source, and the three VGA setup links only for VGA.
			if (paramInput.Parameter == ProjectorCommand.Input2D)
			{
				int input2DValue = paramInput.Value;
				if (input2DValue == (int)Input2D.TestPattern)
					paramTestPattern.Enabled = true;	
				else
					paramTestPattern.Enabled = false;

				if (input2DValue == (int)Input2D.VGA)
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
				// Any parameter other than Input2D is treated as a 3D input.
				int input3DValue = paramInput.Value;
				if (input3DValue == (int)Input3D.TestPattern)
					paramTestPattern.Enabled = true;	
				else
					paramTestPattern.Enabled = false;

				if (input3DValue == (int)Input3D.VGA)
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
			// The colour-max link is enabled only when one of the two user gamut tables is chosen;
			// any other table leaves it disabled.
			if (paramGamutTable.Value == (int)Gamut.User1 || paramGamutTable.Value == (int)Gamut.User2)
				linkColorColorMax.Enabled = true;
			else 
				linkColorColorMax.Enabled = false;
		}


		internal void UpdatePIPTaskPaneUI() 
		{
			// This reads the selected projector's SystemConfig, not paramSystemConfig. Outside
			// Simplex nothing is changed, so the PIP controls keep whatever Enabled state they
			// already had.
			if (_selectedProjector.SystemConfig == SystemConfig.PIP)
			{
				bool isPIPEnabled = paramPIPMode.Value != (int)PipMode.Off;
				paramPIPInput.Enabled = isPIPEnabled;
				paramPIPSize.Enabled = isPIPEnabled;
				paramPIPPosition.Enabled = isPIPEnabled;
				// The custom horizontal and vertical positions need both PIP on and the
				// UserDefined position. For example, PIP on with any preset position leaves both
				// disabled.
				paramPIPCustomHPosition.Enabled = isPIPEnabled && (paramPIPPosition.Value == (int)PipPosition.FreeHV);
				paramPIPCustomVPosition.Enabled = isPIPEnabled && (paramPIPPosition.Value == (int)PipPosition.FreeHV);
			}
		}


		internal void UpdateLampTaskPaneUI()
		{
			// The compensation level is editable only in Manual compensation mode.
			if (paramLampCompMode.Value == (int)CompensationMode.Manual)
				paramLampCompLevel.Enabled = true;
			else 
				paramLampCompLevel.Enabled = false;

			// Refresh repaints the level control at once, so its new Enabled state is drawn
			// immediately.
			paramLampCompLevel.Refresh();
		}


		internal void UpdateWarpTaskPaneUI()
		{
			// The warp mode Value is cast straight to GeometryEngine, so its numbers must line up
			// with that enum. A value matching no case falls to default, which disables every
			// geometry control.
			DRATEREX.Projector.Warp.GeometryEngine geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)paramWarpMode.Value;
			switch (geometryEngine)
			{
				// Rotation mode turns on the rotation heading, rotation and pincushion, and turns
				// off keystone, the corner controls and the warp map.
				case DRATEREX.Projector.Warp.GeometryEngine.Rotation : 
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
				// Keystone keeps the rotation heading and pincushion enabled but disables the
				// rotation value itself.
				case DRATEREX.Projector.Warp.GeometryEngine.Keystone : 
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
				// Corner4 enables only the cornerstone heading and the eight corner coordinates,
				// an X and a Y for each of the four corners.
				case DRATEREX.Projector.Warp.GeometryEngine.Corner4 : 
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
				// Warp enables only the warp map.
				case DRATEREX.Projector.Warp.GeometryEngine.Warp : 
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
				default : 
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
			bool blankingEnabled = paramBlankingEnable.Value;
			// All four blanking edges follow the single enable switch.
			paramBlankingL.Enabled = blankingEnabled;
			paramBlankingT.Enabled = blankingEnabled;
			paramBlankingR.Enabled = blankingEnabled;
			paramBlankingB.Enabled = blankingEnabled;
		}


		internal void UpdateSizePositionTaskPaneUI()
		{
			bool sizePositionEnabled = paramSizePosEnable.Value;
			paramSizePosScope.Enabled = sizePositionEnabled;
			paramHPos.Enabled = sizePositionEnabled;
			paramVPos.Enabled = sizePositionEnabled;
			paramHSize.Enabled = sizePositionEnabled;
			paramAspectLock.Enabled = sizePositionEnabled;
			// Vertical size needs size/position on and aspect lock off. For example, with
			// size/position on and aspect lock on, every control here is enabled except vertical
			// size.
			paramVSize.Enabled = sizePositionEnabled && !paramAspectLock.Value;
		}


		internal void UpdateSystemConfigTaskPaneUI()
		{
			// Select the corrrect task pane depending on the System Config
			bool pipMode = paramSystemConfig.Value == (int)SystemConfig.PIP;
			// Simplex enables the PIP link and pane, and every other config enables the edge-blend
			// link and its four panes instead. Exactly one of the two groups is therefore enabled
			// at a time.
			linkPIPMode.Enabled = pipMode;
			taskPanePIP.Enabled = pipMode;
			linkEdgeBlend.Enabled = !pipMode;
			taskPaneEB.Enabled = !pipMode;
			taskPaneEBBLU.Enabled = !pipMode;
			taskPaneEBBLUR.Enabled = !pipMode;
			taskPaneEBWidth.Enabled = !pipMode;
		}


		/// <summary>
		/// This is the initial display mask; it is replaced by the computed mask whenever blending
		/// is on.
		/// </summary>
		const int MASK_MAX			= 16;

		internal void UpdateEdgeBlendTaskPaneUI()
		{
			// Like the PIP method, this reads the selected projector's SystemConfig. Under any
			// other config, the edge-blend controls are left untouched.
			if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
			{
				bool isEdgeBlend = paramEBMode.Value != (int) EdgeBlendBlending.Off;
				// The S-curve level applies only in SCurve mode. Every other mode except Off
				// enables the remaining blend controls but not this one.
				paramEBSCurveLevel.Enabled = (paramEBMode.Value == (int) EdgeBlendBlending.SCurve);
				paramEBSegmentation.Enabled = isEdgeBlend;
				paramEBArrayWidth.Enabled = isEdgeBlend;
				paramEBArrayHeight.Enabled = isEdgeBlend;
				paramEBVPosition.Enabled = isEdgeBlend;
				paramEBHPosition.Enabled = isEdgeBlend;
				linkEBBLURegion.Enabled = isEdgeBlend;
				linkEBBLURRegion.Enabled = isEdgeBlend;
				linkEBWidthRegion.Enabled = isEdgeBlend;

				int displayMask = MASK_MAX;
				if (isEdgeBlend)
				{
					// Decode mask to determine which controls should be disabled
					displayMask = GetEdgeBlendMask(paramEBArrayWidth.Value, paramEBArrayHeight.Value, paramEBVPosition.Value, paramEBHPosition.Value);
				}

				{
					// The same mask is applied to every region width, black-level and unblended
					// control. While blending is Off, MASK_MAX disables all of them.
					EnableEdgeBlendControl(paramEBWidthL, displayMask);
					EnableEdgeBlendControl(paramEBWidthT, displayMask);
					EnableEdgeBlendControl(paramEBWidthR, displayMask);
					EnableEdgeBlendControl(paramEBWidthB, displayMask);
					EnableEdgeBlendControl(paramEBBLUT, displayMask);
					EnableEdgeBlendControl(paramEBBLUTL, displayMask);
					EnableEdgeBlendControl(paramEBBLUTR, displayMask);
					EnableEdgeBlendControl(paramEBBLUB, displayMask);
					EnableEdgeBlendControl(paramEBBLUBL, displayMask);
					EnableEdgeBlendControl(paramEBBLUBR, displayMask);
					EnableEdgeBlendControl(paramEBBLUML, displayMask);
					EnableEdgeBlendControl(paramEBBLUMR, displayMask);
					EnableEdgeBlendControl(paramEBBLUUnBlended, displayMask);
					EnableEdgeBlendControl(paramEBBLURTLX1, displayMask);
					EnableEdgeBlendControl(paramEBBLURTLY1, displayMask);
					EnableEdgeBlendControl(paramEBBLURTRX2, displayMask);
					EnableEdgeBlendControl(paramEBBLURTRY2, displayMask);
					EnableEdgeBlendControl(paramEBBLURBLX3, displayMask);
					EnableEdgeBlendControl(paramEBBLURBLY3, displayMask);
					EnableEdgeBlendControl(paramEBBLURBRX4, displayMask);
					EnableEdgeBlendControl(paramEBBLURBRY4, displayMask);
				}
			}
		}
		#endregion
 	}
}
