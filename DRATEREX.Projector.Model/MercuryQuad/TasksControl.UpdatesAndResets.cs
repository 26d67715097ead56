/*
 * Keeps the projector task panes' controls consistent with the current settings, and writes
 * defaults back to the selected projector. The Update methods read parameter controls or the state
 * of _selectedProjector, then enable, disable, collapse or relabel the controls that depend on
 * them; apart from the error-code read, they send nothing to the projector. The Reset methods take
 * defaults from each control's ParameterInfo or from the ProjectorParameters table. They write
 * those defaults into both the projector object and the controls, then send one reset command
 * through ExecuteCommand. _selectedProjector must be set before these methods run; only
 * ReadProjectorConfiguration checks it for null. The warp methods raise _internalChanging around
 * their own control assignments and clear it afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MercuryQuad
{
	public partial class TasksControl : UserControl, ITasksControl
	{  
	  /// <summary>
	  /// Any 3D format other than 0 or Auto turns off every colour control. Otherwise the colour
	  /// mode enables exactly one link: 0 gives ColorMax, 1 gives manual matching plus the auto
	  /// test pattern, 2 gives colour temperature, and 3 gives lifts and gains.
	  /// </summary>
	  internal void UpdateColorTaskPaneUI()
		{
			// In this branch paramColorMode itself is disabled too, so the user cannot pick a
			// colour mode while such a 3D format is active.
			if (param3DFormat.Value != 0 && param3DFormat.Value != (int)Format3D.Auto)
			{
				paramColorTemp.Enabled = false;
				paramColorMode.Enabled = false;
				linkColorColorMax.Enabled = false;
				linkColorManualColorMatching.Enabled = false;
				linkColorLiftsAndGains.Enabled = false;
				paramAutoTestPattern.Enabled = false;
			}
			else
			{
				paramColorMode.Enabled = true;
				// A colour mode value outside 0 to 3 matches no case, so the dependent controls
				// keep whatever state they had before.
				switch (paramColorMode.Value)
				{
					case 0:
						paramColorTemp.Enabled = false;
						linkColorColorMax.Enabled = true;
						linkColorManualColorMatching.Enabled = false;
						linkColorLiftsAndGains.Enabled = false;
						paramAutoTestPattern.Enabled = false;
						break;
					case 2:
						paramColorTemp.Enabled = true;
						linkColorColorMax.Enabled = false;
						linkColorManualColorMatching.Enabled = false;
						linkColorLiftsAndGains.Enabled = false;
						paramAutoTestPattern.Enabled = false;
						break;
					case 3:
						paramColorTemp.Enabled = false;
						linkColorColorMax.Enabled = false;
						linkColorManualColorMatching.Enabled = false;
						linkColorLiftsAndGains.Enabled = true;
						paramAutoTestPattern.Enabled = false;
						break;
					case 1:
						paramColorTemp.Enabled = false;
						linkColorColorMax.Enabled = false;
						linkColorManualColorMatching.Enabled = true;
						linkColorLiftsAndGains.Enabled = false;
						paramAutoTestPattern.Enabled = true;
						break;
				}
			}
		}

	  /// <summary>
	  /// The MCGD link is enabled for every ColorMax value. TCGD1 is enabled only for User1 and
	  /// TCGD2 only for User2, so at most one TCGD link is ever enabled.
	  /// </summary>
	  internal void UpdateColorMaxTaskPaneUI()
	  {
	    switch ((ColorMax)paramColorMax.Value)
	    {
	      case ColorMax.User1:
	        linkColorMaxMCGD.Enabled = true;
	        linkColorMaxTCGD1.Enabled = true;
	        linkColorMaxTCGD2.Enabled = false;
          break;
	      case ColorMax.User2:
	        linkColorMaxMCGD.Enabled = true;
	        linkColorMaxTCGD1.Enabled = false;
	        linkColorMaxTCGD2.Enabled = true;
          break;
        default:
	        linkColorMaxMCGD.Enabled = true;
	        linkColorMaxTCGD1.Enabled = false;
	        linkColorMaxTCGD2.Enabled = false;
          break;
      }
	  }

	  /// <summary>
	  /// Uses the same 3D test as UpdateColorTaskPaneUI, with the opposite effect: 3D detail
	  /// settings are editable only when a specific 3D format is chosen, that is, not 0 and not
	  /// Auto.
	  /// </summary>
	  internal void UpdateSettings3DTaskPaneUI()
		{
			if (param3DFormat.Value == 0 || param3DFormat.Value == (int)Format3D.Auto)
			{
				param3DDarktime.Enabled = false;
				param3DEyeSwap.Enabled = false;
				param3DSyncDelay.Enabled = false;
				param3DEmitterOutControl.Enabled = false;
				param3DDLPLink.Enabled = false;
			}
			else
			{
				param3DDarktime.Enabled = true;
				param3DEyeSwap.Enabled = true;
				param3DSyncDelay.Enabled = true;
				param3DEmitterOutControl.Enabled = true;
				param3DDLPLink.Enabled = true;
			}
		}

		/// <summary>
		/// All four blanking edges are enabled unconditionally, whatever the current settings are.
		/// </summary>
		internal void UpdateBlankingTaskPaneUI()
		{
			paramBlankingT.Enabled = true;
			paramBlankingB.Enabled = true;
			paramBlankingL.Enabled = true;
			paramBlankingR.Enabled = true;
		}

		/// <summary>
		/// Reads the active warp mode from the projector, selects it in cboWarpMode and expands the
		/// matching warp container. _selectedWarp records the mode that was shown.
		/// </summary>
		internal void UpdateWarpTaskPaneUI()
		{
			WarpMode warpMode = _selectedProjector.GetWarpMode();
			// The flag is raised before SelectedIndex changes, and it stays raised until the
			// containers are set.
			_internalChanging = true;
			cboWarpMode.Enabled = true;
			// The enum value is used directly as the combo index, so the combo items must be
			// listed in WarpMode order.
			cboWarpMode.SelectedIndex = (int)warpMode;
			_selectedWarp = warpMode;
			switch (warpMode)
			{
				case WarpMode.Keystone: // Keystone
					// The first call closes all containers and opens Keystone. The second call
					// passes forceClose false, so the Keystone container stays open, and
					// forceExpand false, so Rotation is enabled but left collapsed.
					EnableWarpSettings(expandableContainerKeystone);
					EnableWarpSettings(expandableContainerRotation, false, false);
					break;
				case WarpMode.Rotation: // Rotation
					EnableWarpSettings(expandableContainerRotation);
					break;
				case WarpMode.Cornerstone: // Cornerstone
					EnableWarpSettings(expandableContainerCornerstone);
					break;
				case WarpMode.Pincushion: // PinCushion
					// Pincushion mode also allows keystone and rotation edits. The extra calls
					// come after the main one, so they do not close the Pincushion container.
					EnableWarpSettings(expandableContainerPincushion);
					EnableWarpSettings(expandableContainerKeystone, false, false);
					EnableWarpSettings(expandableContainerRotation, false, false);
					break;
				case WarpMode.Arc: // Arc
					EnableWarpSettings(expandableContainerArc);
					break;
				default:
					// With a null container, all warp containers are disabled and collapsed, and
					// none is reopened.
					EnableWarpSettings(null);
					break;
			}
			_internalChanging = false;
		}

		internal void UpdateEdgeBlendTaskPaneUI()
		{
			// An edge blend status value of 1 means on; any other value counts as off.
			bool edgeBlendEnabled = paramEBStatus.Value == 1;

			paramEBAlignPattern.Enabled = edgeBlendEnabled;
			// Containers are collapsed before they are disabled, so no disabled container is left
			// showing its contents.
			if (edgeBlendEnabled == false)
			{
				expandableContainerEBWidth.IsExpanded = false;
				expandableContainerEBBLU.IsExpanded = false;
				expandableContainerEBBLURGB.IsExpanded = false;
			}
			expandableContainerEBWidth.Enabled = edgeBlendEnabled;
			expandableContainerEBBLU.Enabled = edgeBlendEnabled;
			expandableContainerEBBLURGB.Enabled = edgeBlendEnabled;

			// Blend settings
			bool topBlendDisabled = paramEBWidthT.Value == (int)EB_WIDTH_OFF;
			// A side counts as disabled when its width equals EB_WIDTH_OFF. The same test drives
			// both the black-level field enables and the caption suffixes below.
			bool bottomBlendDisabled = paramEBWidthB.Value == (int)EB_WIDTH_OFF;
			bool leftBlendDisabled = paramEBWidthL.Value == (int)EB_WIDTH_OFF;
			bool rightBlendDisabled = paramEBWidthR.Value == (int)EB_WIDTH_OFF;

			// Update Blending Mode
			if (edgeBlendEnabled)
			{
				// Black-level fields are used only when GetEdgeBlendMode returns BlackLevel: one
				// side on, or an opposite pair on. When edge blend is off, this block is skipped,
				// but the BLU containers were already disabled above.
				if (GetEdgeBlendMode() == EdgeBlendMode.BlackLevel)
				{
					EnableEdgeBlendBLUMode(true);
					// Inside black-level mode, only the sides whose blend width is not off can be
					// edited. For example, with only the top width set, only paramEBBLUT is
					// enabled.
					paramEBBLUT.Enabled = !topBlendDisabled;
					paramEBBLUB.Enabled = !bottomBlendDisabled;
					paramEBBLUL.Enabled = !leftBlendDisabled;
					paramEBBLUR.Enabled = !rightBlendDisabled;
				}
				else
					EnableEdgeBlendBLUMode(false);
			}

			// Captions are updated whether edge blend is on or not, so a side set to off always
			// shows " (Off)".
			if (topBlendDisabled)
				paramEBWidthT.Caption = "Top blend" + " (Off)";
			else
				paramEBWidthT.Caption = "Top blend";

			if (bottomBlendDisabled)
				paramEBWidthB.Caption = "Bottom blend" + " (Off)";
			else
				paramEBWidthB.Caption = "Bottom blend";

			if (leftBlendDisabled)
				paramEBWidthL.Caption = "Left blend" + " (Off)";
			else
				paramEBWidthL.Caption = "Left blend";

			if (rightBlendDisabled)
				paramEBWidthR.Caption = "Right blend" + " (Off)";
			else
				paramEBWidthR.Caption = "Right blend";
		}

		/// <summary>
		/// Input value 4 is the only value that enables the VGA setup links and pane; every other
		/// input disables all five.
		/// </summary>
		internal void UpdateSystemConfigTaskPaneUI()
		{
			if (paramInput.Value == 4)
			{
				linkVGASetup.Enabled = true;
				linkInputVGASetup.Enabled = true;
				linkImageVGASetup.Enabled = true;
				linkSetupVGA.Enabled = true;
				taskPaneVGASetup.Enabled = true;
			}
			else
			{
				linkVGASetup.Enabled = false;
				linkInputVGASetup.Enabled = false;
				linkImageVGASetup.Enabled = false;
				linkSetupVGA.Enabled = false;
				taskPaneVGASetup.Enabled = false;
			}
		}

		internal void UpdateErrorInformationTaskPaneUI()
		{
			// The error code is requested only when the projector reports an error state. The read
			// is asynchronous: Projector_ReadParameterAsyncCallback receives the result together
			// with the category, view and pane carried in asyncStateData.
			if (_selectedProjector.ErrorStatus == ErrorStatus.Error)
			{
				AsyncStateData asyncStateData = new AsyncStateData(CommandCategory.ErrorInformation, _selectedView, taskPaneErrorInformation);
				_selectedProjector.BeginReadParameter(ProjectorCommand.ErrorCode, Projector_ReadParameterAsyncCallback, asyncStateData);
			}
		}

		internal void UpdatePIPTaskPaneUI()
		{
			// Picture-in-picture cannot be turned on while the projector has any non-zero 3D
			// format or has edge blend on.
			if ((int)_selectedProjector.Format3D != 0 || _selectedProjector.EdgeBlendStatus)
			{
				paramPIPMode.Enabled = false;
			}
			else
			{
				paramPIPMode.Enabled = true;
			}
			// The PIP sub-controls follow the current PIP mode value, even when the mode control
			// itself has just been disabled. If PIP was already on, they stay enabled.
			paramPIPInput.Enabled = paramPIPMode.Value;
			paramPIPPosition.Enabled = paramPIPMode.Value;
			buttonPIPSwap.Enabled = paramPIPMode.Value;
		}

		internal void UpdateNetworkPanelUI()
		{
			paramLanMac.ReadOnly = true;
		}

		internal void UpdateLampsTaskPaneUI()
		{
			// Lamp power can be set only in Dimming lamp mode.
			paramLampPower.Enabled = _selectedProjector.LampMode == LampMode.Dimming;
		}

		/// <summary>
		/// forceClose first disables and collapses all five warp containers. A nonzero custom warp
		/// value then disables the mode combo and returns, so no container is reopened. Otherwise
		/// the given container, if not null, is enabled and, when forceExpand is true, expanded.
		/// </summary>
		internal void EnableWarpSettings(ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
		{
			if (forceClose)
			{
				expandableContainerKeystone.Enabled = false;
				expandableContainerCornerstone.Enabled = false;
				expandableContainerRotation.Enabled = false;
				expandableContainerPincushion.Enabled = false;
				expandableContainerArc.Enabled = false;

				expandableContainerKeystone.IsExpanded = false;
				expandableContainerCornerstone.IsExpanded = false;
				expandableContainerRotation.IsExpanded = false;
				expandableContainerPincushion.IsExpanded = false;
				expandableContainerArc.IsExpanded = false;
			}

			// When forceClose is false and custom warp is active, this early return leaves the
			// container in whatever state it already had.
			if (paramCustomWarp.Value != 0)
			{
				cboWarpMode.Enabled = false;
				return;
			}
			else
			{
				if (container != null)
				{
					cboWarpMode.Enabled = true;
					container.Enabled = true;
					if (forceExpand)
						container.IsExpanded = true;
				}
			}
		}

		/// <summary>
		/// Each warp value that differs from its default is reset in both the control and the
		/// projector object, and bCommand records whether anything changed. The warp mode itself is
		/// reset only when hardReset is true. A single WarpReset command is sent at the end, and
		/// only if at least one value changed.
		/// </summary>
		internal void ResetWarpSettings(bool hardReset = false)
		{
			Boolean bCommand = false;
			_internalChanging = true;

			// With hardReset false, the selected warp mode is kept even if it differs from the
			// ActiveWarp default.
			if (cboWarpMode.SelectedIndex != ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default && hardReset == true)
			{
				bCommand = true;
				cboWarpMode.SelectedIndex = ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
				_selectedProjector.ActiveWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
			}

			if (paramCustomWarp.Value != ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default)
			{
				bCommand = true;
				paramCustomWarp.Value = ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
				_selectedProjector.WarpCustomModeEx = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
			}

			if (paramRotation.Value != paramRotation.ParameterInfo.Default)
			{
				bCommand = true;
				paramRotation.Value = paramRotation.ParameterInfo.Default;
				_selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
			}

			// The two pin/barrel values are tested together and always reset as a pair, even when
			// only one of them differs from its default.
			if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default ||
					paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
			{
				bCommand = true;
				paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
				paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
				_selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
				_selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
			}

			if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
			{
				bCommand = true;
				paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
				_selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
			}

			if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
			{
				bCommand = true;
				paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
				_selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
			}

			// Cornerstone
			if (param4CornerULX.Value != 0)
			{
				bCommand = true;
				param4CornerULX.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
			}

			if (param4CornerULY.Value != 0)
			{
				bCommand = true;
				param4CornerULY.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
			}

			if (param4CornerURX.Value != 0)
			{
				bCommand = true;
				param4CornerURX.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
			}

			if (param4CornerURY.Value != 0)
			{
				bCommand = true;
				param4CornerURY.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
			}

			if (param4CornerLRX.Value != 0)
			{
				bCommand = true;
				param4CornerLRX.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
			}

			if (param4CornerLRY.Value != 0)
			{
				bCommand = true;
				param4CornerLRY.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
			}

			if (param4CornerLLX.Value != 0)
			{
				bCommand = true;
				param4CornerLLX.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
			}

			if (param4CornerLLY.Value != 0)
			{
				bCommand = true;
				param4CornerLLY.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
			}

			// Arc
			if (paramArcTop.Value != 0)
			{
				bCommand = true;
				paramArcTop.Value = 0;
				_selectedProjector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
			}

			if (paramArcBottom.Value != 0)
			{
				bCommand = true;
				paramArcBottom.Value = 0;
				_selectedProjector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
			}

			if (paramArcLeft.Value != 0)
			{
				bCommand = true;
				paramArcLeft.Value = 0;
				_selectedProjector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
			}

			if (paramArcRight.Value != 0)
			{
				bCommand = true;
				paramArcRight.Value = 0;
				_selectedProjector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
			}

			// The flag is cleared before the reset command is sent, so control changes made after
			// the send are no longer treated as internal.
			_internalChanging = false;

			// Only Proj Reset if Something actually changed
			if (bCommand)
			{
				ExecuteCommand(ProjectorCommand.WarpReset);
			}
		}

		/// <summary>
		/// Resets the same warp values as ResetWarpSettings, apart from the warp mode and custom
		/// warp. Instead of one WarpReset command, it starts a BeginWriteParameter for each value
		/// that changed. With the pin/barrel pair, both axes are written in one call.
		/// </summary>
		internal void ResetWarpSettingsOld()
		{
			_internalChanging = true;

			if (paramRotation.Value != paramRotation.ParameterInfo.Default)
			{
				paramRotation.Value = paramRotation.ParameterInfo.Default;
				_selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Rotation);
			}

			if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default ||
					paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
			{
				paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
				paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
				_selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
				_selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
				_selectedProjector.BeginWriteParameter(new ProjectorCommand[] { ProjectorCommand.HPinBarrel, ProjectorCommand.VPinBarrel });
			}
			if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
			{
				paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
				_selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.HKeyStone);
			}
			if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
			{
				paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
				_selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.VKeyStone);
			}

			// Cornerstone
			if (param4CornerULX.Value != 0)
			{
				param4CornerULX.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4ULX);
			}
			if (param4CornerULY.Value != 0)
			{
				param4CornerULY.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4ULY);
			}
			if (param4CornerURX.Value != 0)
			{
				param4CornerURX.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4URX);
			}
			if (param4CornerURY.Value != 0)
			{
				param4CornerURY.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4URY);
			}
			if (param4CornerLRX.Value != 0)
			{
				param4CornerLRX.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LRX);
			}
			if (param4CornerLRY.Value != 0)
			{
				param4CornerLRY.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LRY);
			}
			if (param4CornerLLX.Value != 0)
			{
				param4CornerLLX.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LLX);
			}
			if (param4CornerLLY.Value != 0)
			{
				param4CornerLLY.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LLY);
			}

			// Arc
			if (paramArcTop.Value != 0)
			{
				paramArcTop.Value = 0;
				_selectedProjector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.ArcTop);
			}
			if (paramArcBottom.Value != 0)
			{
				paramArcBottom.Value = 0;
				_selectedProjector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.ArcBottom);
			}
			if (paramArcLeft.Value != 0)
			{
				paramArcLeft.Value = 0;
				_selectedProjector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.ArcLeft);
			}
			if (paramArcRight.Value != 0)
			{
				paramArcRight.Value = 0;
				_selectedProjector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.ArcRight);
			}
			_internalChanging = false;
		}

		/// <summary>
		/// Sets the keystone, rotation, pin/barrel and corner values on the projector object first,
		/// then copies the projector values back into the controls, so the controls show exactly
		/// what the model holds. Unlike ResetWarpSettings, it always sends WarpReset and then
		/// refreshes the warp pane.
		/// </summary>
		internal void ResetWarpSettingsDirect()
		{
			_selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
			_selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
			_selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
			_selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
			_selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
			_selectedProjector.Corner4UL = Point.Empty;
			_selectedProjector.Corner4UR = Point.Empty;
			_selectedProjector.Corner4LL = Point.Empty;
			_selectedProjector.Corner4LR = Point.Empty;

			_internalChanging = true;
			paramHKeystone.Value = _selectedProjector.HorzKeystone;
			paramVKeystone.Value = _selectedProjector.VertKeystone;
			paramRotation.Value = _selectedProjector.Rotation;
			paramHorzPinBarrel.Value = _selectedProjector.HorzPinBarrel;
			paramVertPinBarrel.Value = _selectedProjector.VertPinBarrel;
			param4CornerULX.Value = _selectedProjector.Corner4UL.X;
			param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
			param4CornerURX.Value = _selectedProjector.Corner4UR.X;
			param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
			param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
			param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
			param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
			param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
			// The arc controls are loaded from whatever arc values the projector object currently
			// holds; this method does not assign them.
			paramArcTop.Value = _selectedProjector.ArcTop;
			paramArcBottom.Value = _selectedProjector.ArcBottom;
			paramArcLeft.Value = _selectedProjector.ArcLeft;
			paramArcRight.Value = _selectedProjector.ArcRight;
			_internalChanging = false;

			// Call Reset Warp
			ExecuteCommand(ProjectorCommand.WarpReset);

			// Update Controls
			UpdateWarpTaskPaneUI();
		}

		/// <summary>
		/// Writes every edge blend default into the projector object, then into the width and
		/// black-level controls, and then always sends EdgeBlendReset, even if nothing differed
		/// from the defaults.
		/// </summary>
		internal void ResetEdgeBlendSettings()
		{
			// Convert.ToBoolean maps a default of 0 to false and any other number to true.
			_selectedProjector.EdgeBlendStatus = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
			_selectedProjector.EdgeBlendAlignPattern = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);
			_selectedProjector.EdgeBlendTop = paramEBWidthT.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBottom = paramEBWidthB.ParameterInfo.Default;
			_selectedProjector.EdgeBlendLeft = paramEBWidthL.ParameterInfo.Default;
			_selectedProjector.EdgeBlendRight = paramEBWidthR.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluTop = paramEBBLUT.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluBottom = paramEBBLUB.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluLeft = paramEBBLUL.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluRight = paramEBBLUR.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluRed = paramEBBLURed.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluGreen = paramEBBLUGreen.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluBlue = paramEBBLUBlue.ParameterInfo.Default;

			paramEBWidthT.Value = (_selectedProjector.EdgeBlendTop == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendTop;
			paramEBWidthB.Value = (_selectedProjector.EdgeBlendBottom == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendBottom;
			paramEBWidthL.Value = (_selectedProjector.EdgeBlendLeft == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendLeft;
			paramEBWidthR.Value = (_selectedProjector.EdgeBlendRight == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendRight;
			paramEBBLUT.Value = paramEBBLUT.ParameterInfo.Default;
			paramEBBLUB.Value = paramEBBLUB.ParameterInfo.Default;
			paramEBBLUL.Value = paramEBBLUL.ParameterInfo.Default;
			paramEBBLUR.Value = paramEBBLUR.ParameterInfo.Default;
			paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
			paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
			paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;
			paramEBStatus.Value = paramEBStatus.ParameterInfo.Default;
			paramEBAlignPattern.Value = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);

			ExecuteCommand(ProjectorCommand.EdgeBlendReset);
		}

		/// <summary>
		/// Same pattern as the edge blend reset: projector object first, then the controls, then an
		/// unconditional BlankingReset command.
		/// </summary>
		internal void ResetBlankingSettings()
		{
			_selectedProjector.BlankingTop = paramBlankingT.ParameterInfo.Default;
			_selectedProjector.BlankingBottom = paramBlankingB.ParameterInfo.Default;
			_selectedProjector.BlankingLeft = paramBlankingL.ParameterInfo.Default;
			_selectedProjector.BlankingRight = paramBlankingR.ParameterInfo.Default;

			paramBlankingT.Value = paramBlankingT.ParameterInfo.Default;
			paramBlankingB.Value = paramBlankingB.ParameterInfo.Default;
			paramBlankingL.Value = paramBlankingL.ParameterInfo.Default;
			paramBlankingR.Value = paramBlankingR.ParameterInfo.Default;

			ExecuteCommand(ProjectorCommand.BlankingReset);
		}

		/// <summary>
		/// Does nothing when no projector is selected. The read is started asynchronously and
		/// Projector_ReadCategoryAsyncCallback receives its result. The pane is filled and updated
		/// right away only when BeginReadCategorySettings returns true.
		/// </summary>
		internal void ReadProjectorConfiguration()
		{
			if (_selectedProjector == null)
				return;

			AsyncStateData asyncStateData = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
			if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, asyncStateData))
			{
				DisplayTaskPaneParameters(CommandCategory.SystemConfig);
				UpdateTaskPaneUI(CommandCategory.SystemConfig);
			}
		}

		/// <summary>
		/// When disabling, the containers are collapsed first, matching the collapse-then-disable
		/// order in UpdateEdgeBlendTaskPaneUI.
		/// </summary>
		protected void EnableEdgeBlendBLUMode(bool enabled)
		{
			if (enabled)
			{
				expandableContainerEBBLU.Enabled = true;
				expandableContainerEBBLURGB.Enabled = true;
			}
			else
			{
				expandableContainerEBBLU.IsExpanded = false;
				expandableContainerEBBLURGB.IsExpanded = false;
				expandableContainerEBBLU.Enabled = false;
				expandableContainerEBBLURGB.Enabled = false;
			}
		}

		/// <summary>
		/// Classifies the four blend widths. All off gives Off, and all on gives FourSide. A single
		/// side on, or only the opposite pair top and bottom, or only left and right, gives
		/// BlackLevel. Every other mix gives TwoSide. For example, top and left on gives TwoSide,
		/// and so do any three sides on.
		/// </summary>
		public EdgeBlendMode GetEdgeBlendMode()
		{
			// The tests are ordered so that the all-off and all-on cases are settled before the
			// partial cases are checked.
			if (paramEBWidthT.Value == (int)EB_WIDTH_OFF && paramEBWidthB.Value == (int)EB_WIDTH_OFF && paramEBWidthL.Value == (int)EB_WIDTH_OFF && paramEBWidthR.Value == (int)EB_WIDTH_OFF)
				return EdgeBlendMode.Off;
			else if (paramEBWidthT.Value != (int)EB_WIDTH_OFF && paramEBWidthB.Value != (int)EB_WIDTH_OFF && paramEBWidthL.Value != (int)EB_WIDTH_OFF && paramEBWidthR.Value != (int)EB_WIDTH_OFF)
				return EdgeBlendMode.FourSide;
			else if (paramEBWidthT.Value != (int)EB_WIDTH_OFF && paramEBWidthB.Value == (int)EB_WIDTH_OFF && paramEBWidthL.Value == (int)EB_WIDTH_OFF && paramEBWidthR.Value == (int)EB_WIDTH_OFF)
				return EdgeBlendMode.BlackLevel;
			else if (paramEBWidthT.Value == (int)EB_WIDTH_OFF && paramEBWidthB.Value != (int)EB_WIDTH_OFF && paramEBWidthL.Value == (int)EB_WIDTH_OFF && paramEBWidthR.Value == (int)EB_WIDTH_OFF)
				return EdgeBlendMode.BlackLevel;
			else if (paramEBWidthT.Value == (int)EB_WIDTH_OFF && paramEBWidthB.Value == (int)EB_WIDTH_OFF && paramEBWidthL.Value != (int)EB_WIDTH_OFF && paramEBWidthR.Value == (int)EB_WIDTH_OFF)
				return EdgeBlendMode.BlackLevel;
			else if (paramEBWidthT.Value == (int)EB_WIDTH_OFF && paramEBWidthB.Value == (int)EB_WIDTH_OFF && paramEBWidthL.Value == (int)EB_WIDTH_OFF && paramEBWidthR.Value != (int)EB_WIDTH_OFF)
				return EdgeBlendMode.BlackLevel;
			else if (paramEBWidthT.Value != (int)EB_WIDTH_OFF && paramEBWidthB.Value != (int)EB_WIDTH_OFF && paramEBWidthL.Value == (int)EB_WIDTH_OFF && paramEBWidthR.Value == (int)EB_WIDTH_OFF)
				return EdgeBlendMode.BlackLevel;
			else if (paramEBWidthT.Value == (int)EB_WIDTH_OFF && paramEBWidthB.Value == (int)EB_WIDTH_OFF && paramEBWidthL.Value != (int)EB_WIDTH_OFF && paramEBWidthR.Value != (int)EB_WIDTH_OFF)
				return EdgeBlendMode.BlackLevel;
			else
				return EdgeBlendMode.TwoSide;
		}

		/// <summary>
		/// Shows the wait cursor while the command is started and restores the default cursor in
		/// finally. Any exception from BeginSendCommand is caught here and shown, not passed on to the
		/// caller.
		/// </summary>
		internal void ExecuteCommand(ProjectorCommand command)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				_selectedProjector.BeginSendCommand(command);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Same cursor handling as the single-argument overload, but sends through
		/// SendCommandTimeOut and passes timeOut unchanged. An exception is shown in a message box.
		/// </summary>
		internal void ExecuteCommand(ProjectorCommand command, int timeOut)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				_selectedProjector.SendCommandTimeOut(command, timeOut);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Repeats the command every 100 ms for as long as the left mouse button is held. Capture
		/// keeps the mouse input with this control while the button is held. DoEvents keeps the UI
		/// responding while the loop runs. If the button is already released on entry, nothing is
		/// sent.
		/// </summary>
		internal void ExecuteMouseCommand(ProjectorCommand command)
		{
			this.Capture = true;
			try
			{
				while ((Control.MouseButtons & MouseButtons.Left) != 0)
				{
					_selectedProjector.SendCommand(command);
					Application.DoEvents();
					System.Threading.Thread.Sleep(100);
				}
			}
			finally
			{
				this.Capture = false;
			}
		}

		/// <summary>
		/// Invoke runs the delegate on the control's UI thread and waits for it to finish. The call
		/// is skipped when the handle does not exist yet or the control is being disposed, because
		/// Invoke cannot run without a live handle.
		/// </summary>
		internal void ThreadSafeCallback(Delegate callBack, object[] args)
		{
			if (IsHandleCreated && !IsDisposed && !Disposing)
				Invoke(callBack, args);
		}
	}
}
