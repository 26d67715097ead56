/*
 * Keeps the projector task-pane controls consistent with the current parameter values and sends
 * reset commands to the selected projector. The Update methods read values already held in other
 * controls or on `_selectedProjector`, then enable, disable, expand or re-caption dependent
 * controls. The Reset methods write defaults to both the projector model and the matching
 * controls, then send a reset command through `ExecuteCommand`, which wraps the send in a wait
 * cursor and shows any exception in a message box. `_internalChanging` is shared state: warp
 * update and warp reset raise it while they write control values. `ReadProjectorConfiguration`
 * starts an asynchronous category read, and `ThreadSafeCallback` marshals callbacks onto the UI
 * thread with `Invoke`.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision24000WU
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region TaskPane UI

		/// <summary>
		/// Decides color controls from the 3D format first, then from the color mode. Example:
		/// format Off and mode 1 enables only the manual matching link and the auto test pattern,
		/// besides the mode itself.
		/// </summary>
		internal void UpdateColorTaskPaneUI()
		{
			var format = (Format3D) param3DFormat.Value;
			// Every 3D format other than Off and DualPipe takes this early return. That leaves
			// `paramColorMode` disabled as well, and it is re-enabled only on a later call made
			// with a non-3D format.
			if (format != Format3D.Off && format != Format3D.DualPipe)
			{
				paramColorTemp.Enabled = false;
				paramColorMode.Enabled = false;
				linkColorColorMax.Enabled = false;
				linkColorManualColorMatching.Enabled = false;
				linkColorLiftsAndGains.Enabled = false;
				paramAutoTestPattern.Enabled = false;
				return;
			}

			paramColorMode.Enabled = true;
			
			// Mode values outside 0 to 3 match no case, so the other four controls keep whatever
			// enabled state they had before.
			switch (paramColorMode.Value)
			{
				case 0: // ColorMax
					paramColorTemp.Enabled = false;
					linkColorColorMax.Enabled = true;
					linkColorManualColorMatching.Enabled = false;
					linkColorLiftsAndGains.Enabled = false;
					paramAutoTestPattern.Enabled = false;
					break;
				case 2: // Colour temp
					paramColorTemp.Enabled = true;
					linkColorColorMax.Enabled = false;
					linkColorManualColorMatching.Enabled = false;
					linkColorLiftsAndGains.Enabled = false;
					paramAutoTestPattern.Enabled = false;
					break;
				case 3: // Lifts gains
					paramColorTemp.Enabled = false;
					linkColorColorMax.Enabled = false;
					linkColorManualColorMatching.Enabled = false;
					linkColorLiftsAndGains.Enabled = true;
					paramAutoTestPattern.Enabled = false;
					break;
				case 1: // Manual Color Balance
					paramColorTemp.Enabled = false;
					linkColorColorMax.Enabled = false;
					linkColorManualColorMatching.Enabled = true;
					linkColorLiftsAndGains.Enabled = false;
					paramAutoTestPattern.Enabled = true;
					break;
			}
		}

		/// <summary>
		/// The MCGD link is enabled for all four listed values. TCGD1 is enabled only for User1 and
		/// TCGD2 only for User2. Any other enum value leaves all three links unchanged.
		/// </summary>
		internal void UpdateColorMaxTaskPaneUI()
		{
			switch ((ColorMax) paramColorMax.Value)
			{
				case ColorMax.HDTV:
				case ColorMax.Peak:
					linkColorMaxMCGD.Enabled = true;
					linkColorMaxTCGD1.Enabled = false;
					linkColorMaxTCGD2.Enabled = false;
					break;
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
			}
		}

		/// <summary>
		/// Every 3D setting follows one rule: all five are disabled when the format is Off and
		/// enabled for any other format.
		/// </summary>
		internal void UpdateSettings3DTaskPaneUI()
		{
			if (param3DFormat.Value == (int)Format3D.Off)
			{
				param3DDarktime.Enabled = false;
				param3DEyeSwap.Enabled = false;
				param3DSyncDelay.Enabled = false;
				paramSyncRef3D.Enabled = false;
				param3DDLPLink.Enabled = false;
			}
			else
			{
				param3DDarktime.Enabled = true;
				param3DEyeSwap.Enabled = true;
				param3DSyncDelay.Enabled = true;
				paramSyncRef3D.Enabled = true;
				param3DDLPLink.Enabled = true;
			}
		}

		/// <summary>
		/// All four blanking sides are enabled unconditionally; no parameter is consulted.
		/// </summary>
		internal void UpdateBlankingTaskPaneUI()
		{
			paramBlankingT.Enabled = true;
			paramBlankingB.Enabled = true;
			paramBlankingL.Enabled = true;
			paramBlankingR.Enabled = true;
		}

		/// <summary>
		/// Syncs the warp-mode combo with the projector's `ActiveWarp`, then opens the container
		/// for that mode. `_internalChanging` stays true for both the combo write and all the
		/// container changes.
		/// </summary>
		internal void UpdateWarpTaskPaneUI()
		{
			_internalChanging = true;
			WarpMode warpmode = _selectedProjector.ActiveWarp;
			cboWarpMode.Value = (int) warpmode;

			// Keystone and Pincushion also enable related containers through calls with both flags
			// false, which only set `Enabled` and keep their collapsed state. Off, Custom and any
			// unlisted mode pass null, which disables and collapses all five containers.
			switch (warpmode)
			{
				case WarpMode.Keystone:
					EnableWarpSettings(expandableContainerKeystone);
					// Runs after the keystone call has closed everything, so rotation becomes
					// enabled but stays collapsed.
					EnableWarpSettings(expandableContainerRotation, false, false);
					break;
				case WarpMode.Rotation:
					EnableWarpSettings(expandableContainerRotation);
					break;
				case WarpMode.Cornerstone:
					EnableWarpSettings(expandableContainerCornerstone);
					break;
				case WarpMode.Pincushion:
					EnableWarpSettings(expandableContainerPincushion);
					EnableWarpSettings(expandableContainerKeystone, false, false);
					EnableWarpSettings(expandableContainerRotation, false, false);
					break;
				case WarpMode.Arc:
					EnableWarpSettings(expandableContainerArc);
					break;
				case WarpMode.Off:
				case WarpMode.Custom:
				default:
					EnableWarpSettings(null);
					break;
			}
			_internalChanging = false;
		}

		/// <summary>
		/// The blend status drives the align pattern, the five containers, the BLU mode and the
		/// four per-side BLU controls. The captions below depend only on the width values, so they
		/// update even while blending is off.
		/// </summary>
		internal void UpdateEdgeBlendTaskPaneUI()
		{
			var status = paramEBStatus.Value;
			paramEBAlignPattern.Enabled = status;

			// Collapsing before disabling means that re-enabling later shows every group closed.
			if (!status)
			{
				// Collapse all our groups if status is off
				expandableContainerEBWidth.IsExpanded = false;
				expandableContainerEBBLU.IsExpanded = false;
				expandableContainerEBBLURGB.IsExpanded = false;
				expandableContainerEBStart.IsExpanded = false;
				expandableContainerEBGamma.IsExpanded = false;
			}

			expandableContainerEBWidth.Enabled = status;
			expandableContainerEBBLU.Enabled = status;
			expandableContainerEBBLURGB.Enabled = status;
			expandableContainerEBStart.Enabled = status;
			expandableContainerEBGamma.Enabled = status;

			// Repeats the enable or disable for the BLU and BLU RGB containers set just above.
			// When the status is false, it also collapses them.
			EnableEdgeBlendBLUMode(status);			

			paramEBBLUT.Enabled = status;
			paramEBBLUB.Enabled = status;
			paramEBBLUL.Enabled = status;
			paramEBBLUR.Enabled = status;

			// A side counts as off when its width equals `EB_WIDTH_OFF`. Example: a left width
			// equal to `EB_WIDTH_OFF` gives the caption "Left blend (Off)".
			bool top = paramEBWidthT.Value == EB_WIDTH_OFF;
			bool bottom = paramEBWidthB.Value == EB_WIDTH_OFF;
			bool left = paramEBWidthL.Value == EB_WIDTH_OFF;
			bool right = paramEBWidthR.Value == EB_WIDTH_OFF;

			// Caption EB Mode off
			if (top)
			{
				paramEBWidthT.Caption = "Top blend (Off)";
			}
			else
			{
				paramEBWidthT.Caption = "Top blend";
			}

			if (bottom)
			{
				paramEBWidthB.Caption = "Bottom blend (Off)";
			}
			else
			{
				paramEBWidthB.Caption = "Bottom blend";
			}

			if (left)
			{
				paramEBWidthL.Caption = "Left blend (Off)";
			}
			else
			{
				paramEBWidthL.Caption = "Left blend";
			}

			if (right)
			{
				paramEBWidthR.Caption = "Right blend (Off)";
			}
			else
			{
				paramEBWidthR.Caption = "Right blend";
			}
		}

		/// <summary>
		/// Disables the four VGA links and the VGA task pane unconditionally.
		/// </summary>
		internal void UpdateSystemConfigTaskPaneUI()
		{
			linkVGASetup.Enabled = false;
			linkInputVGASetup.Enabled = false;
			linkImageVGASetup.Enabled = false;
			linkSetupVGA.Enabled = false;
			taskPaneVGASetup.Enabled = false;
		}

		/// <summary>
		/// Acts only when the projector reports Error; otherwise the pane keeps its previous
		/// content. The state object carries the category, the current view and the error pane for
		/// `Projector_ReadParameterAsyncCallback`.
		/// </summary>
		internal void UpdateErrorInformationTaskPaneUI()
		{
			if (_selectedProjector.ErrorStatus == ErrorStatus.Error)
			{
				var data = new AsyncStateData(CommandCategory.ErrorInformation, _selectedView, taskPaneErrorInformation);
				_selectedProjector.BeginReadParameter(ProjectorCommand.ErrorCode, Projector_ReadParameterAsyncCallback, data);
			}
		}

		internal void UpdatePIPTaskPaneUI()
		{
			// Disable PIP-mode on 3-D and EB, but let user set other PIP parameters that don't take effect
			if (_selectedProjector.Format3D != Format3D.Off || _selectedProjector.EdgeBlendStatus)
			{
				paramPIPMode.Enabled = false;
			}
			else
			{
				paramPIPMode.Enabled = true;
			}

			// These three follow the mode's value, not whether the mode control is enabled. With
			// the value true they stay enabled even while 3D or edge blend disables the mode
			// control.
			paramPIPInput.Enabled = paramPIPMode.Value;
			paramPIPPosition.Enabled = paramPIPMode.Value;
			buttonPIPSwap.Enabled = paramPIPMode.Value;
		}

		internal void UpdateNetworkPanelUI()
		{
			// The MAC field is always made read-only.
			paramLanMac.ReadOnly = true;
		}

		internal void UpdateSchedulePowerDayTime()
		{
			// Both schedules' day and time controls are locked while `SchedulePower` is true, and
			// editable only while it is false.
			var enabled = !_selectedProjector.SchedulePower;

			paramSchedule1OnDay.Enabled = enabled;
			paramSchedule1OnTime.Enabled = enabled;
			paramSchedule1OffDay.Enabled = enabled;
			paramSchedule1OffTime.Enabled = enabled;
			paramSchedule2OnDay.Enabled = enabled;
			paramSchedule2OnTime.Enabled = enabled;
			paramSchedule2OffDay.Enabled = enabled;
			paramSchedule2OffTime.Enabled = enabled;
		}

		/// <summary>
		/// With the defaults, all five warp containers are disabled and collapsed first, then the
		/// given container is enabled and expanded. Passing null with `forceClose` leaves all five
		/// closed. With both flags false, only the given container's `Enabled` changes.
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

			if (container != null)
			{
				container.Enabled = true;
				if (forceExpand)
					container.IsExpanded = true;
			}
		}

		/// <summary>
		/// Only values that differ from their reset target are written, to both the control and the
		/// projector. `WarpReset` is sent once at the end, and only if something changed.
		/// </summary>
		internal void ResetWarpSettings(bool hardReset = false)
		{
			var changed = false;
			_internalChanging = true;

			// Without `hardReset` the active warp mode is kept. With it, the combo returns to the
			// table default and the projector's `ActiveWarp` is set to Off.
			if (cboWarpMode.Value != ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default && hardReset)
			{
				changed = true;
				cboWarpMode.Value = ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
				_selectedProjector.ActiveWarp = WarpMode.Off;
			}

			if (paramRotation.Value != paramRotation.ParameterInfo.Default)
			{
				changed = true;
				paramRotation.Value = paramRotation.ParameterInfo.Default;
				_selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
			}

			if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default
				|| paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
			{
				changed = true;
				paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
				paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
				_selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
				_selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
			}

			if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
			{
				changed = true;
				paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
				_selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
			}

			if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
			{
				changed = true;
				paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
				_selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
			}

			// Corners reset each axis to 0 rather than to a `ParameterInfo` default. The Point is
			// built from both controls after zeroing. Example: UL at (5, -3) writes `Corner4UL` as
			// (0, -3) here, then (0, 0) in the next block.
			if (param4CornerULX.Value != 0)
			{
				changed = true;
				param4CornerULX.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
			}

			if (param4CornerULY.Value != 0)
			{
				changed = true;
				param4CornerULY.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
			}

			if (param4CornerURX.Value != 0)
			{
				changed = true;
				param4CornerURX.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
			}

			if (param4CornerURY.Value != 0)
			{
				changed = true;
				param4CornerURY.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
			}

			if (param4CornerLRX.Value != 0)
			{
				changed = true;
				param4CornerLRX.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
			}
			
			if (param4CornerLRY.Value != 0)
			{
				changed = true;
				param4CornerLRY.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
			}
			
			if (param4CornerLLX.Value != 0)
			{
				changed = true;
				param4CornerLLX.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
			}
			
			if (param4CornerLLY.Value != 0)
			{
				changed = true;
				param4CornerLLY.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
			}

			// The arc controls are compared with 0 and set to 0. The projector instead receives
			// the default from the `ProjectorParameters` table for that command.
			if (paramArcTop.Value != 0)
			{
				changed = true;
				paramArcTop.Value = 0;
				_selectedProjector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
			}

			if (paramArcBottom.Value != 0)
			{
				changed = true;
				paramArcBottom.Value = 0;
				_selectedProjector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
			}

			if (paramArcLeft.Value != 0)
			{
				changed = true;
				paramArcLeft.Value = 0;
				_selectedProjector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
			}

			if (paramArcRight.Value != 0)
			{
				changed = true;
				paramArcRight.Value = 0;
				_selectedProjector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
			}

			// The flag is cleared before the reset command goes out, and it is cleared whether or
			// not anything changed.
			_internalChanging = false;

			if (changed)
			{
				ExecuteCommand(ProjectorCommand.WarpReset);
			}
		}

		/// <summary>
		/// Unlike the warp reset, this always writes every default and always sends the reset
		/// command, even when nothing differs. The status and align-pattern controls are reset
		/// along with the model values.
		/// </summary>
		internal void ResetEdgeBlendSettings()
		{
			// The status and align-pattern defaults go through `Convert.ToBoolean` because both
			// the projector properties and the controls hold bool values.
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
			_selectedProjector.EdgeBlendBluAll = paramEBBLUAll.ParameterInfo.Default;
			_selectedProjector.EdgeBlendLeftStart = paramEBStartL.ParameterInfo.Default;
			_selectedProjector.EdgeBlendRightStart = paramEBStartR.ParameterInfo.Default;
			_selectedProjector.EdgeBlendTopStart = paramEBStartT.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBottomStart = paramEBStartB.ParameterInfo.Default;

			// Every projector value is assigned first, then each control receives the same
			// default, so the pane matches what was written.
			paramEBWidthT.Value = paramEBWidthT.ParameterInfo.Default;
			paramEBWidthB.Value = paramEBWidthB.ParameterInfo.Default;
			paramEBWidthL.Value = paramEBWidthL.ParameterInfo.Default;
			paramEBWidthR.Value = paramEBWidthR.ParameterInfo.Default;
			paramEBBLUT.Value = paramEBBLUT.ParameterInfo.Default;
			paramEBBLUB.Value = paramEBBLUB.ParameterInfo.Default;
			paramEBBLUL.Value = paramEBBLUL.ParameterInfo.Default;
			paramEBBLUR.Value = paramEBBLUR.ParameterInfo.Default;
			paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
			paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
			paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;
			paramEBStartB.Value = paramEBStartB.ParameterInfo.Default;
			paramEBStartT.Value = paramEBStartT.ParameterInfo.Default;
			paramEBStartL.Value = paramEBStartL.ParameterInfo.Default;
			paramEBStartR.Value = paramEBStartR.ParameterInfo.Default;
			paramEBBLUAll.Value = paramEBBLUAll.ParameterInfo.Default;
			paramEBStatus.Value = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
			paramEBAlignPattern.Value = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);

			ExecuteCommand(ProjectorCommand.EdgeBlendReset);
		}

		/// <summary>
		/// Always writes the four blanking defaults to the projector and the controls and always
		/// sends `BlankingReset`, even when nothing differs.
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
		/// Does nothing without a selected projector. The pane is refreshed only when
		/// `BeginReadCategorySettings` returns true. Unlike the error read, no pane is passed in
		/// the state object.
		/// </summary>
		internal void ReadProjectorConfiguration()
		{
			if (_selectedProjector == null)
				return;

			var data = new AsyncStateData(CommandCategory.CurrentConfiguration, _selectedView, null);
			if (_selectedProjector.BeginReadCategorySettings(CommandCategory.CurrentConfiguration, Projector_ReadCategoryAsyncCallback, data))
			{
				DisplayTaskPaneParameters(CommandCategory.CurrentConfiguration);
				UpdateTaskPaneUI(CommandCategory.CurrentConfiguration);
			}
		}

		#endregion
		/// <summary>
		/// Enabling leaves the expansion state alone; disabling collapses both containers before
		/// disabling them.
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
		/// Classifies the four blend widths by which ones differ from `EB_WIDTH_OFF`. None gives
		/// Off and all four give FourSide. A single side, top with bottom, or left with right gives
		/// OneBank. Any other mix, such as top with left or three sides, gives SixBank.
		/// </summary>
		public EdgeBlendMode GetEdgeBlendMode()
		{
			if (paramEBWidthT.Value == EB_WIDTH_OFF
				&& paramEBWidthB.Value == EB_WIDTH_OFF
				&& paramEBWidthL.Value == EB_WIDTH_OFF
				&& paramEBWidthR.Value == EB_WIDTH_OFF)
				 return EdgeBlendMode.Off;

			if (paramEBWidthT.Value != EB_WIDTH_OFF
				&& paramEBWidthB.Value != EB_WIDTH_OFF
				&& paramEBWidthL.Value != EB_WIDTH_OFF
				&& paramEBWidthR.Value != EB_WIDTH_OFF)
				 return EdgeBlendMode.FourSide;
		
			if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF
				&& paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
				 return EdgeBlendMode.OneBank;
		
			if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF
				&& paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
				 return EdgeBlendMode.OneBank;
		
			if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF
				&& paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
				 return EdgeBlendMode.OneBank;
		
			if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF
				&& paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
				 return EdgeBlendMode.OneBank;
		
			if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF
				&& paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
				 return EdgeBlendMode.OneBank;
		
			if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF
				&& paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
				 return EdgeBlendMode.OneBank;

			return EdgeBlendMode.SixBank;
		}

		/// <summary>
		/// An error from the send is shown in a message box; the wait cursor is always restored by
		/// the finally block.
		/// </summary>
		internal void ExecuteCommand(ProjectorCommand command)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// The wait cursor covers only the time this call takes to return, since the
				// finally block restores it right after.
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
		/// The timed send is made with a timeout; a failure is shown in a message box.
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
		/// Captures the mouse and resends the command while the left button stays down, sleeping
		/// 100 ms between sends. `DoEvents` pumps messages so the button release is seen. If the
		/// button is already up, nothing is sent. Exceptions from `SendCommand` are not caught, but
		/// capture is still released.
		/// </summary>
		internal void ExecuteMouseCommand(ProjectorCommand command)
		{
			Capture = true;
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
				Capture = false;
			}
		}

		/// <summary>
		/// Calls back on the UI thread only while the handle exists and the control is not disposed
		/// or disposing; otherwise the call is dropped. `Invoke` blocks the caller until the
		/// callback finishes.
		/// </summary>
		internal void ThreadSafeCallback(Delegate callBack, object[] args)
		{
			if (IsHandleCreated && !IsDisposed && !Disposing)
				Invoke(callBack, args);
		}
	}
}
