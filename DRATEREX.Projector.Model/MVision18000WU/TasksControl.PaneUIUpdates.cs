/*
 * Keeps the projector task panes' controls consistent with each other and with the selected
 * projector. The Update methods read current control or projector values and enable, disable,
 * collapse or relabel dependent controls. The Reset methods write parameter defaults to both
 * _selectedProjector and the matching controls, then send a reset command through ExecuteCommand.
 * The warp methods raise the shared _internalChanging flag while they change controls themselves.
 * Command helpers wrap projector sends with a wait cursor and a message box on failure.
 * ThreadSafeCallback moves a callback onto the control's UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;
using System.Drawing.Text;

namespace DRATEREX.Projector.Model.MVision18000WU
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Task Pane parameter UI cross link logic

		// COLOR
		internal void UpdateColorTaskPaneUI()
		{
			// Any 3D format other than Off or SideBySide locks every color control, including the
			// color mode selector itself, so the mode switch below only takes effect when 3D is
			// off or side-by-side.
			Format3D fmt = (Format3D)this.param3DFormat.Value;
			if ((fmt != Format3D.Off) && (fmt != Format3D.SideBySide))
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
				// The mode value is used as a plain index. Each known mode enables exactly one of
				// the dependent controls, and the CMM table mode also enables the auto test
				// pattern. A value outside 0 to 3 leaves the four dependent controls in whatever
				// state they were already in.
				switch (paramColorMode.Value)
				{
					case 0:		// Auto
						paramColorTemp.Enabled = false;
						linkColorColorMax.Enabled = true;
						linkColorManualColorMatching.Enabled = false;
						linkColorLiftsAndGains.Enabled = false;
						paramAutoTestPattern.Enabled = false;
						break;
					case 2:		// Color Temp
						paramColorTemp.Enabled = true;
						linkColorColorMax.Enabled = false;
						linkColorManualColorMatching.Enabled = false;
						linkColorLiftsAndGains.Enabled = false;
						paramAutoTestPattern.Enabled = false;
						break;
					case 3:		// Lifts & Gains
						paramColorTemp.Enabled = false;
						linkColorColorMax.Enabled = false;
						linkColorManualColorMatching.Enabled = false;
						linkColorLiftsAndGains.Enabled = true;
						paramAutoTestPattern.Enabled = false;
						break;
					case 1:		// CMM Table
						paramColorTemp.Enabled = false;
						linkColorColorMax.Enabled = false;
						linkColorManualColorMatching.Enabled = true;
						linkColorLiftsAndGains.Enabled = false;
						paramAutoTestPattern.Enabled = true;
						break;
				}
			}
		}

		internal void UpdateColorMaxTaskPaneUI()
		{
			// Every preset listed here enables the MCGD link. Each User preset also enables its
			// own TCGD link, so at most one TCGD link is ever enabled. An unlisted ColorMax value
			// changes nothing.
			switch ((ColorMax)paramColorMax.Value)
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

		// 3D
		internal void UpdateSettings3DTaskPaneUI()
		{
			// A raw value of 0 disables all five 3D sub-settings. Any nonzero format enables all
			// five together; they are never enabled one by one.
			if (param3DFormat.Value == 0)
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

		// BLANKING
		internal void UpdateBlankingTaskPaneUI()
		{
			// All four blanking edges are enabled regardless of any other setting.
			this.paramBlankingT.Enabled = true;
			this.paramBlankingB.Enabled = true;
			this.paramBlankingL.Enabled = true;
			this.paramBlankingR.Enabled = true;
		}

		// WARP
		internal void UpdateWarpTaskPaneUI()
		{
			// The flag stays true while this method sets the warp combo and the containers, and is
			// cleared once they are done.
			_internalChanging = true;
			WarpMode warpMode = _selectedProjector.ActiveWarp;
			cboWarpMode.Value = (int)warpMode;
			// Keystone mode closes all containers, then enables and expands Keystone. The second
			// call has forceClose false, so Rotation is enabled without expanding it and without
			// collapsing Keystone again. Pincushion mode adds Keystone and Rotation in the same
			// way. Any unlisted mode passes null, which leaves all five containers disabled and
			// collapsed.
			switch (warpMode)
			{
				case WarpMode.Keystone:
					EnableWarpSettings(expandableContainerKeystone);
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
				default:
					EnableWarpSettings(null);
					break;
			}
			_internalChanging = false;
		}

		internal void UpdateEdgeBlendTaskPaneUI()
		{
			bool ebEnabled = this.paramEBStatus.Value;
			paramEBAlignPattern.Enabled = ebEnabled;

			// The containers are collapsed before they are disabled, so a disabled section never
			// remains open.
			if (!ebEnabled)
			{
				expandableContainerEBWidth.IsExpanded = false;
				expandableContainerEBBLU.IsExpanded = false;
				expandableContainerEBBLURGB.IsExpanded = false;
				expandableContainerEBStart.IsExpanded = false;
				expandableContainerEBGamma.IsExpanded = false;
			}
			expandableContainerEBWidth.Enabled = ebEnabled;
			expandableContainerEBBLU.Enabled = ebEnabled;
			expandableContainerEBBLURGB.Enabled = ebEnabled;
			expandableContainerEBStart.Enabled = ebEnabled;
			expandableContainerEBGamma.Enabled = ebEnabled;

			// This repeats the enable or disable for the two BLU containers, and it also collapses
			// them when blending is off.
			EnableEdgeBlendBLUMode(ebEnabled);
			this.paramEBBLUT.Enabled = ebEnabled;
			this.paramEBBLUB.Enabled = ebEnabled;
			this.paramEBBLUL.Enabled = ebEnabled;
			this.paramEBBLUR.Enabled = ebEnabled;

			// A side whose width equals EB_WIDTH_OFF is labeled as off. For example, a top width
			// at EB_WIDTH_OFF shows "Top blend (Off)", and any other value restores "Top blend".
			bool	topOff = (paramEBWidthT.Value == EB_WIDTH_OFF),
						botOff = (paramEBWidthB.Value == EB_WIDTH_OFF),
						lefOff = (paramEBWidthL.Value == EB_WIDTH_OFF),
						rgtOff = (paramEBWidthR.Value == EB_WIDTH_OFF);
			if (topOff) paramEBWidthT.Caption = "Top blend (Off)"; else paramEBWidthT.Caption = "Top blend";
			if (botOff) paramEBWidthB.Caption = "Bottom blend (Off)"; else paramEBWidthB.Caption = "Bottom blend";
			if (lefOff) paramEBWidthL.Caption = "Left blend (Off)"; else paramEBWidthL.Caption = "Left blend";
			if (rgtOff) paramEBWidthR.Caption = "Right blend (Off)"; else paramEBWidthR.Caption = "Right blend";
		}


		internal void UpdateSystemConfigTaskPaneUI()
		{
			// The VGA links and the VGA setup pane are disabled unconditionally.
			linkVGASetup.Enabled = false;
			linkInputVGASetup.Enabled = false;
			linkImageVGASetup.Enabled = false;
			linkSetupVGA.Enabled = false;
			taskPaneVGASetup.Enabled = false;
		}

		internal void UpdateErrorInformationTaskPaneUI()
		{
			// The extended error read starts only when the projector reports Error. In any other
			// state the error pane is left as it is. The state object carries the Status category,
			// the current view and the error pane, and Projector_ReadParameterAsyncCallback
			// receives it.
			if (_selectedProjector.ErrorStatus == ErrorStatus.Error)
			{
				// Set to read the extended status message
				AsyncStateData state = new AsyncStateData(CommandCategory.Status, _selectedView, this.taskPaneErrorInformation);
				_selectedProjector.BeginReadParameter(ProjectorCommand.ErrorCode, Projector_ReadParameterAsyncCallback, state);
			}
		}

		internal void UpdatePIPTaskPaneUI()
		{
			// PIP mode can be changed only when the projector's own 3D format is Off and edge
			// blending is off. This check reads the projector object, not the 3D and edge blend
			// controls.
			if ( (_selectedProjector.Format3D == Format3D.Off) && (!_selectedProjector.EdgeBlendStatus))
			{
				paramPIPMode.Enabled = true;
			}
			else
			{
				paramPIPMode.Enabled = false; 
			}
			// The dependent PIP controls follow the PIP mode value even when the mode control
			// itself is disabled. A PIP that is already on therefore keeps its input, position and
			// swap controls active.
			paramPIPInput.Enabled = paramPIPMode.Value;
			paramPIPPosition.Enabled = paramPIPMode.Value;
			buttonPIPSwap.Enabled = paramPIPMode.Value;
		}

		internal void UpdateNetworkPanelUI()
		{
			// The MAC address field is display-only.
			this.paramLanMac.ReadOnly = true;
		}

		internal void UpdateSchedulePowerDayTime()
		{
			// The logic is inverted: the eight day and time pickers are editable only while
			// SchedulePower is false.
			bool enabled = !_selectedProjector.SchedulePower;
			paramSchedule1OnDay.Enabled = enabled;
			paramSchedule1OnTime.Enabled = enabled;
			paramSchedule1OffDay.Enabled = enabled;
			paramSchedule1OffTime.Enabled = enabled;
			paramSchedule2OnDay.Enabled = enabled;
			paramSchedule2OnTime.Enabled = enabled;
			paramSchedule2OffDay.Enabled = enabled;
			paramSchedule2OffTime.Enabled = enabled;
		}
		#endregion

		/// <summary>
		/// With the defaults, all five warp containers are first disabled and collapsed, and then
		/// the given container is enabled and expanded. Passing false for both flags only enables
		/// the given container and leaves the others untouched, which is how extra sections are
		/// added. A null container with forceClose true leaves all five disabled and collapsed.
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
				{
					container.IsExpanded = true;
				}
			}
		}

		internal void ResetWarpSettings(bool hardReset = false)
		{
			// Every warp value that differs from its default is reset both in its control and on
			// the projector. The changes flag records whether any of them did, so WarpReset is
			// sent only when something was actually reset. The warp mode itself is reset only when
			// hardReset is true.
			bool changes = false;
			_internalChanging = true;
			if ((cboWarpMode.Value != ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default) && (hardReset))
			{
				changes = true;
				cboWarpMode.Value = ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
				_selectedProjector.ActiveWarp = WarpMode.None;
			}
			if (paramRotation.Value != paramRotation.ParameterInfo.Default)
			{
				changes = true;
				paramRotation.Value = paramRotation.ParameterInfo.Default;
				_selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
			}
			if ((paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default) ||
				(paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default))
			{
				changes = true;
				paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
				paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
				_selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
				_selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
			}
			if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
			{
				changes = true;
				paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
				_selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
			}
			if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
			{
				changes = true;
				paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
				_selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
			}
			// Each corner axis is checked separately, and after one axis is zeroed the whole
			// corner point is rebuilt from both controls. For example, UL at (5, -3) first sends
			// (0, -3) and then (0, 0), so a corner can be sent to the projector twice.
			if (param4CornerULX.Value != 0)
			{
				changes = true;
				param4CornerULX.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
			}
			if (param4CornerULY.Value != 0)
			{
				changes = true;
				param4CornerULY.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
			}
			if (param4CornerURX.Value != 0)
			{
				changes = true;
				param4CornerURX.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
			}
			if (param4CornerURY.Value != 0)
			{
				changes = true;
				param4CornerURY.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
			}
			if (param4CornerLRX.Value != 0)
			{
				changes = true;
				param4CornerLRX.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
			}
			if (param4CornerLRY.Value != 0)
			{
				changes = true;
				param4CornerLRY.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
			}
			if (param4CornerLLX.Value != 0)
			{
				changes = true;
				param4CornerLLX.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
			}
			if (param4CornerLLY.Value != 0)
			{
				changes = true;
				param4CornerLLY.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
			}
			// The arc controls are compared against 0 and set to 0. The projector, however,
			// receives each arc parameter's default from the ProjectorParameters table.
			if (paramArcTop.Value != 0)
			{
				changes = true;
				paramArcTop.Value = 0;
				_selectedProjector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
			}
			if (paramArcBottom.Value != 0)
			{
				changes = true;
				paramArcBottom.Value = 0;
				_selectedProjector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
			}
			if (paramArcLeft.Value != 0)
			{
				changes = true;
				paramArcLeft.Value = 0;
				_selectedProjector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
			}
			if (paramArcRight.Value != 0)
			{
				changes = true;
				paramArcRight.Value = 0;
				_selectedProjector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
			}

			// The flag is cleared before WarpReset is sent.
			_internalChanging = false;

			if (changes)
			{
				ExecuteCommand(ProjectorCommand.WarpReset);
			}
		}

		internal void ResetEdgeBlendSettings()
		{
			// The projector properties are set first, then the controls, and EdgeBlendReset is
			// always sent, even if every value was already at its default. The status and align
			// pattern defaults pass through Convert.ToBoolean, so any nonzero default means on.
			_selectedProjector.EdgeBlendStatus = System.Convert.ToBoolean(this.paramEBStatus.ParameterInfo.Default);
			_selectedProjector.EdgeBlendAlignPattern = System.Convert.ToBoolean(this.paramEBAlignPattern.ParameterInfo.Default);
			_selectedProjector.EdgeBlendTop = paramEBWidthT.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBottom = paramEBWidthB.ParameterInfo.Default;
			_selectedProjector.EdgeBlendLeft = paramEBWidthL.ParameterInfo.Default;
			_selectedProjector.EdgeBlendRight = paramEBWidthR.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluTop = this.paramEBBLUT.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluBottom = this.paramEBBLUB.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluLeft = this.paramEBBLUL.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluRight = this.paramEBBLUR.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluRed = this.paramEBBLURed.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluGreen = this.paramEBBLUGreen.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluBlue = this.paramEBBLUBlue.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluAll = this.paramEBBLUAll.ParameterInfo.Default;
			_selectedProjector.EdgeBlendLeftStart = paramEBStartL.ParameterInfo.Default;
			_selectedProjector.EdgeBlendRightStart = paramEBStartR.ParameterInfo.Default;
			_selectedProjector.EdgeBlendTopStart = paramEBStartT.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBottomStart = paramEBStartB.ParameterInfo.Default;
			paramEBWidthT.Value = paramEBWidthT.ParameterInfo.Default;
			paramEBWidthB.Value = paramEBWidthB.ParameterInfo.Default;
			paramEBWidthL.Value = paramEBWidthL.ParameterInfo.Default;
			paramEBWidthR.Value = paramEBWidthR.ParameterInfo.Default;
			this.paramEBBLUT.Value = this.paramEBBLUT.ParameterInfo.Default;
			this.paramEBBLUB.Value = this.paramEBBLUB.ParameterInfo.Default;
			this.paramEBBLUL.Value = this.paramEBBLUL.ParameterInfo.Default;
			this.paramEBBLUR.Value = this.paramEBBLUR.ParameterInfo.Default;
			this.paramEBBLURed.Value = this.paramEBBLURed.ParameterInfo.Default;
			this.paramEBBLUGreen.Value = this.paramEBBLUGreen.ParameterInfo.Default;
			this.paramEBBLUBlue.Value = this.paramEBBLUBlue.ParameterInfo.Default;
			paramEBStartB.Value = paramEBStartB.ParameterInfo.Default;
			paramEBStartT.Value = paramEBStartT.ParameterInfo.Default;
			paramEBStartL.Value = paramEBStartL.ParameterInfo.Default;
			paramEBStartR.Value = paramEBStartR.ParameterInfo.Default;
			this.paramEBBLUAll.Value = paramEBBLUAll.ParameterInfo.Default;
			this.paramEBStatus.Value = System.Convert.ToBoolean(this.paramEBStatus.ParameterInfo.Default);
			this.paramEBAlignPattern.Value = System.Convert.ToBoolean(this.paramEBAlignPattern.ParameterInfo.Default);
			ExecuteCommand(ProjectorCommand.EdgeBlendReset);
		}

		internal void ResetBlankingSettings()
		{
			// This follows the same order as the edge blend reset: projector first, then controls,
			// then BlankingReset, which is sent unconditionally.
			_selectedProjector.BlankingTop = paramBlankingT.ParameterInfo.Default;
			_selectedProjector.BlankingBottom = paramBlankingB.ParameterInfo.Default;
			_selectedProjector.BlankingLeft = paramBlankingL.ParameterInfo.Default;
			_selectedProjector.BlankingRight = paramBlankingR.ParameterInfo.Default;
			this.paramBlankingT.Value = paramBlankingT.ParameterInfo.Default;
			this.paramBlankingB.Value = paramBlankingB.ParameterInfo.Default;
			this.paramBlankingL.Value = paramBlankingL.ParameterInfo.Default;
			this.paramBlankingR.Value = paramBlankingR.ParameterInfo.Default;
			ExecuteCommand(ProjectorCommand.BlankingReset);
		}

		internal void ReadProjectorConfiguration()
		{
			// Protect against regular refreshing timers
			if (_selectedProjector == null) return;

			// The state object has no target pane. The task pane is displayed and refreshed only
			// when BeginReadCategorySettings returns true. Returned values arrive through
			// Projector_ReadCategoryAsyncCallback.
			AsyncStateData state = new AsyncStateData(CommandCategory.CurrentConfiguration, _selectedView, null);
			if (_selectedProjector.BeginReadCategorySettings(CommandCategory.CurrentConfiguration, Projector_ReadCategoryAsyncCallback, state))
			{
				DisplayTaskPaneParameters(CommandCategory.CurrentConfiguration);
				UpdateTaskPaneUI(CommandCategory.CurrentConfiguration);
			}
		}

		/// <summary>
		/// Disabling collapses both BLU containers before disabling them. Enabling leaves their
		/// expanded state unchanged.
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

		public EdgeBlendMode GetEdgeBlendMode()
		{
			// The mode is classified by which of the four widths equal EB_WIDTH_OFF. All four off
			// gives Off, and all four on gives FourSide. A single side on, top and bottom only, or
			// left and right only gives OneBank. Any other mix, such as top and left on with
			// bottom and right off, or three sides on, falls through to SixBank.
			if ((paramEBWidthT.Value == EB_WIDTH_OFF) && (paramEBWidthB.Value == EB_WIDTH_OFF) && (paramEBWidthL.Value == EB_WIDTH_OFF) && (paramEBWidthR.Value == EB_WIDTH_OFF))
			{
				return EdgeBlendMode.Off;
			}
			else if ((paramEBWidthT.Value != EB_WIDTH_OFF) && (paramEBWidthB.Value != EB_WIDTH_OFF) && (paramEBWidthL.Value != EB_WIDTH_OFF) && (paramEBWidthR.Value != EB_WIDTH_OFF))
			{
				return EdgeBlendMode.FourSide;
			}
			else if ((paramEBWidthT.Value != EB_WIDTH_OFF) && (paramEBWidthB.Value == EB_WIDTH_OFF) && (paramEBWidthL.Value == EB_WIDTH_OFF) && (paramEBWidthR.Value == EB_WIDTH_OFF))
			{
				return EdgeBlendMode.OneBank;
			}
			else if ((paramEBWidthT.Value == EB_WIDTH_OFF) && (paramEBWidthB.Value != EB_WIDTH_OFF) && (paramEBWidthL.Value == EB_WIDTH_OFF) && (paramEBWidthR.Value == EB_WIDTH_OFF))
			{
				return EdgeBlendMode.OneBank;
			}
			else if ((paramEBWidthT.Value == EB_WIDTH_OFF) && (paramEBWidthB.Value == EB_WIDTH_OFF) && (paramEBWidthL.Value != EB_WIDTH_OFF) && (paramEBWidthR.Value == EB_WIDTH_OFF))
			{
				return EdgeBlendMode.OneBank;
			}
			else if ((paramEBWidthT.Value == EB_WIDTH_OFF) && (paramEBWidthB.Value == EB_WIDTH_OFF) && (paramEBWidthL.Value == EB_WIDTH_OFF) && (paramEBWidthR.Value != EB_WIDTH_OFF))
			{
				return EdgeBlendMode.OneBank;
			}
			else if ((paramEBWidthT.Value != EB_WIDTH_OFF) && (paramEBWidthB.Value != EB_WIDTH_OFF) && (paramEBWidthL.Value == EB_WIDTH_OFF) && (paramEBWidthR.Value == EB_WIDTH_OFF))
			{
				return EdgeBlendMode.OneBank;
			}
			else if ((paramEBWidthT.Value == EB_WIDTH_OFF) && (paramEBWidthB.Value == EB_WIDTH_OFF) && (paramEBWidthL.Value != EB_WIDTH_OFF) && (paramEBWidthR.Value != EB_WIDTH_OFF))
			{
				return EdgeBlendMode.OneBank;
			}
			else
			{
				return EdgeBlendMode.SixBank;
			}
		}

		/// <summary>
		/// The wait cursor is shown while BeginSendCommand runs. Any exception is reported in a
		/// message box owned by this control rather than propagated, and the cursor is restored in
		/// the finally block either way.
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
		/// This works like the overload above but uses SendCommandTimeOut. The timeOut value is
		/// passed through unchanged.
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

		internal void ExecuteMouseCommand(ProjectorCommand command)
		{
			// Intercept the mouse controls till we let go of the left button
			this.Capture = true;
			try
			{
				// The command repeats about every 100 ms for as long as the left button is held.
				// DoEvents keeps the UI processing input and painting between sends. If the button
				// is already up when this is called, no command is sent at all. Capture is
				// released in the finally block even if SendCommand throws.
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
		/// If the handle does not exist yet or the control is disposed or disposing, the callback
		/// is silently dropped. Invoke blocks the calling thread until the UI thread has run the
		/// delegate.
		/// </summary>
		internal void ThreadSafeCallback(Delegate callBack, object[] args)
		{
			// Check for things disposed and ready to be let go
			if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
			{
				// Do this the the UI thread
				this.Invoke(callBack, args);
			}
		}
	}
}
