/*
 * Keeps the panel's enable states in step with the option values chosen in it. A category
 * dispatcher sends each command category to one refresh routine. That routine reads the Value of
 * one or more parameter controls and sets Enabled on the controls that depend on them. The
 * routines only write Enabled flags, so each one can run on its own and be repeated without side
 * effects. The PIP and edge-blend refreshes also check the selected projector's SystemConfig and
 * do nothing unless it matches their mode. The system-config refresh, driven by paramSystemConfig,
 * turns the whole PIP and edge-blend panes on or off.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.QuadTitan3DHDBaseT
{
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		/// <summary>
		/// Geometry, and any category without a case, leaves every control unchanged. The four
		/// edge-blend categories share one routine, which recomputes the whole edge-blend pane each
		/// time.
		/// </summary>
		internal void UpdateTaskPaneUI(CommandCategory category)
		{
			switch (category)
			{
				case CommandCategory.Input:
					this.UpdateInputTaskPaneUI();
					break;

				case CommandCategory.Color:
					this.UpdateColorTaskPaneUI();
					break;

				case CommandCategory.Lamps:
					this.UpdateLampTaskPaneUI();
					break;

				case CommandCategory.Geometry:
					break;

				case CommandCategory.Warp:
					this.UpdateWarpTaskPaneUI();
					break;

				case CommandCategory.Blanking:
					this.UpdateBlankingTaskPaneUI();
					break;

				case CommandCategory.EdgeBlend:
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
					this.UpdateEdgeBlendTaskPaneUI();
					break;

				case CommandCategory.PIP:
					this.UpdatePIPTaskPaneUI();
					break;

				case CommandCategory.SizePosition:
					this.UpdateSizePositionTaskPaneUI();
					break;

				case CommandCategory.SystemConfig:
					this.UpdateSystemConfigTaskPaneUI();
					break;
			}
		}

		internal void UpdateInputTaskPaneUI()
		{
			// Whichever command paramInput carries, the same rules apply. A value of 8 enables the
			// test pattern, and 4 enables the three VGA setup links. Any other value, for example
			// 5, disables all four controls.
			if (this.paramInput.Parameter == ProjectorCommand.Input2D)
			{
				int input = this.paramInput.Value;
				if (input == 8)
				{
					this.paramTestPattern.Enabled = true;
				}
				else
				{
					this.paramTestPattern.Enabled = false;
				}
				if (input == 4)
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
				int input = this.paramInput.Value;
				if (input == 8)
				{
					this.paramTestPattern.Enabled = true;
				}
				else
				{
					this.paramTestPattern.Enabled = false;
				}
				if (input == 4)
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

		internal void UpdateColorTaskPaneUI()
		{
			// Only gamut table values 8 and 9 enable the ColorMax link. Any other value, such as
			// 7, disables it.
			if (this.paramGamutTable.Value == 8 || this.paramGamutTable.Value == 9)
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
			// When SystemConfig is not 0, the PIP controls keep whatever state they last had. In
			// that case the system-config refresh has already disabled the PIP pane as a whole.
			if (this._selectedProjector.SystemConfig == 0)
			{
				// Mode 0 disables input, size and position. The custom H and V offsets also need
				// position 4, so mode 2 with position 3 leaves both offsets disabled.
				bool pipOn = this.paramPIPMode.Value != (int)PipMode.Off;
				this.paramPIPInput.Enabled = pipOn;
				this.paramPIPSize.Enabled = pipOn;
				this.paramPIPPosition.Enabled = pipOn;
				this.paramPIPCustomHPosition.Enabled = (pipOn && this.paramPIPPosition.Value == (int)PipPosition.FreeHV);
				this.paramPIPCustomVPosition.Enabled = (pipOn && this.paramPIPPosition.Value == (int)PipPosition.FreeHV);
			}
		}

		internal void UpdateLampTaskPaneUI()
		{
			// Only compensation mode 1 enables the compensation level. Every other mode disables
			// it.
			if (this.paramLampCompMode.Value == 1)
			{
				this.paramLampCompLevel.Enabled = true;
			}
			else
			{
				this.paramLampCompLevel.Enabled = false;
			}
			// Refresh repaints the control right away, so its new enabled look shows at once
			// instead of on the next paint.
			this.paramLampCompLevel.Refresh();
		}

		internal void UpdateWarpTaskPaneUI()
		{
			// The mode value is cast to GeometryEngine. Every case sets all sixteen controls, so
			// nothing from the previous mode stays enabled. Any value outside the four named
			// engines falls to default and disables everything.
			switch ((DRATEREX.Projector.Warp.GeometryEngine)this.paramWarpMode.Value)
			{
				// Rotation enables its heading, the rotation control and pincushion. All keystone
				// and corner controls are disabled.
				case DRATEREX.Projector.Warp.GeometryEngine.Rotation:
					this.paramWarpMap.Enabled = false;
					this.headingKeystone.Enabled = false;
					this.paramHKeyStone.Enabled = false;
					this.paramVKeystone.Enabled = false;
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
					break;

				// Keystone enables both keystone controls and pincushion. The rotation heading
				// stays enabled, but paramRotation itself is disabled.
				case DRATEREX.Projector.Warp.GeometryEngine.Keystone:
					this.paramWarpMap.Enabled = false;
					this.headingKeystone.Enabled = true;
					this.paramHKeyStone.Enabled = true;
					this.paramVKeystone.Enabled = true;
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
					break;

				// Four-corner mode enables only its heading and the eight corner X and Y
				// coordinates. Every other group is disabled.
				case DRATEREX.Projector.Warp.GeometryEngine.Corner4:
					this.paramWarpMap.Enabled = false;
					this.headingKeystone.Enabled = false;
					this.paramHKeyStone.Enabled = false;
					this.paramVKeystone.Enabled = false;
					this.headingRotation.Enabled = false;
					this.paramRotation.Enabled = false;
					this.paramPincushion.Enabled = false;
					this.headingCornerstone.Enabled = true;
					this.param4CornerULX.Enabled = true;
					this.param4CornerULY.Enabled = true;
					this.param4CornerURX.Enabled = true;
					this.param4CornerURY.Enabled = true;
					this.param4CornerLLX.Enabled = true;
					this.param4CornerLLY.Enabled = true;
					this.param4CornerLRX.Enabled = true;
					this.param4CornerLRY.Enabled = true;
					break;

				// Warp mode enables only the warp map selector.
				case DRATEREX.Projector.Warp.GeometryEngine.Warp:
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
					break;

				default:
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
					break;
			}
		}

		internal void UpdateBlankingTaskPaneUI()
		{
			// All four blanking edges follow the single boolean enable value together.
			bool enabled = this.paramBlankingEnable.Value;
			this.paramBlankingL.Enabled = enabled;
			this.paramBlankingT.Enabled = enabled;
			this.paramBlankingR.Enabled = enabled;
			this.paramBlankingB.Enabled = enabled;
		}

		internal void UpdateSizePositionTaskPaneUI()
		{
			// The scope, position, horizontal size and aspect-lock controls all follow the single
			// enable value.
			bool enabled = this.paramSizePosEnable.Value;
			this.paramSizePosScope.Enabled = enabled;
			this.paramHPos.Enabled = enabled;
			this.paramVPos.Enabled = enabled;
			this.paramHSize.Enabled = enabled;
			this.paramAspectLock.Enabled = enabled;
			// Vertical size needs size and position enabled and aspect lock off. For example, with
			// the feature enabled and the lock on, HSize is enabled but VSize is not.
			this.paramVSize.Enabled = (enabled && !this.paramAspectLock.Value);
		}

		internal void UpdateSystemConfigTaskPaneUI()
		{
			// A config value of 0 enables the PIP link and pane and disables the edge-blend link
			// and its four panes. Any other value does the reverse, so this routine never leaves
			// both groups enabled.
			bool pipConfig = this.paramSystemConfig.Value == (int)SystemConfig.PIP;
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
			// This routine changes nothing unless the selected projector is in edge-blend
			// configuration.
			if (this._selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
			{
				// Any nonzero mode enables the array layout, position and region links. Only mode
				// 1 enables the S-curve level, so mode 2, for instance, enables the layout but not
				// the S-curve.
				bool edgeBlendOn = this.paramEBMode.Value != 0;
				this.paramEBSCurveLevel.Enabled = (this.paramEBMode.Value == 1);
				this.paramEBSegmentation.Enabled = edgeBlendOn;
				this.paramEBArrayWidth.Enabled = edgeBlendOn;
				this.paramEBArrayHeight.Enabled = edgeBlendOn;
				this.paramEBVPosition.Enabled = edgeBlendOn;
				this.paramEBHPosition.Enabled = edgeBlendOn;
				this.linkEBBLURegion.Enabled = edgeBlendOn;
				this.linkEBBLURRegion.Enabled = edgeBlendOn;
				this.linkEBWidthRegion.Enabled = edgeBlendOn;
				// When the mode is 0, the mask stays 16 and the per-region width and BLU controls
				// below are disabled.
				int value = 16;
				if (edgeBlendOn)
				{
					// The mask is built from the array width and height and this unit's vertical
					// and horizontal position. Those controls were enabled just above, and their
					// values are read here. The same mask goes to every region control, and
					// EnableEdgeBlendControl decides each one's state from it.
					value = this.GetEdgeBlendMask(this.paramEBArrayWidth.Value, this.paramEBArrayHeight.Value, this.paramEBVPosition.Value, this.paramEBHPosition.Value);
				}
					this.EnableEdgeBlendControl(this.paramEBWidthL, value);
					this.EnableEdgeBlendControl(this.paramEBWidthT, value);
					this.EnableEdgeBlendControl(this.paramEBWidthR, value);
					this.EnableEdgeBlendControl(this.paramEBWidthB, value);
					this.EnableEdgeBlendControl(this.paramEBBLUT, value);
					this.EnableEdgeBlendControl(this.paramEBBLUTL, value);
					this.EnableEdgeBlendControl(this.paramEBBLUTR, value);
					this.EnableEdgeBlendControl(this.paramEBBLUB, value);
					this.EnableEdgeBlendControl(this.paramEBBLUBL, value);
					this.EnableEdgeBlendControl(this.paramEBBLUBR, value);
					this.EnableEdgeBlendControl(this.paramEBBLUML, value);
					this.EnableEdgeBlendControl(this.paramEBBLUMR, value);
					this.EnableEdgeBlendControl(this.paramEBBLUUnBlended, value);
					this.EnableEdgeBlendControl(this.paramEBBLURTLX1, value);
					this.EnableEdgeBlendControl(this.paramEBBLURTLY1, value);
					this.EnableEdgeBlendControl(this.paramEBBLURTRX2, value);
					this.EnableEdgeBlendControl(this.paramEBBLURTRY2, value);
					this.EnableEdgeBlendControl(this.paramEBBLURBLX3, value);
					this.EnableEdgeBlendControl(this.paramEBBLURBLY3, value);
					this.EnableEdgeBlendControl(this.paramEBBLURBRX4, value);
					this.EnableEdgeBlendControl(this.paramEBBLURBRY4, value);
			}
		}
	}
}
