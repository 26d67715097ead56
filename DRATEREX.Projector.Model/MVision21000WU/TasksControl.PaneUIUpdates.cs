/*
 * Keeps the projector task panes in step with the selected projector and sends reset and control
 * commands to it. The Update methods enable, disable, expand, collapse or re-caption controls from
 * current control values or from `_selectedProjector` properties. The Reset methods write
 * parameter defaults to the projector model and the controls, then send a reset command. The
 * Execute helpers send commands with a wait cursor or repeat one while the left mouse button is
 * held. Shared state is `_selectedProjector`, `_selectedView` and the `_internalChanging` flag,
 * which the warp methods raise around programmatic control writes; `ThreadSafeCallback` moves
 * callbacks onto the UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;
using ExpandableContainer = DRATEREX.Controls.ExpandableContainer;

namespace DRATEREX.Projector.Model.MVision21000WU
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region UI/UX enable disable
		/// <summary>
		/// The MCGD link is enabled for all four listed ColorMax values, TCGD1 only for User1 and
		/// TCGD2 only for User2. A value outside these four cases matches no branch, so the links
		/// keep whatever state they had.
		/// </summary>
		internal void UpdateColorMaxTaskPaneUI()
		{
			ColorMax value = (ColorMax)paramColorMax.Value;
			
			switch (value)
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
		
		internal void UpdateSettings3DTaskPaneUI()
		{
			//updates the 3D settings panel buttons and sliders
			Format3D value = (Format3D)param3DFormat.Value;
			
			// All five 3D controls share one enabled state: false when the format is Off, true for
			// any other format.
			if(value == Format3D.Off)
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
		/// All four blanking controls are enabled unconditionally, whatever the projector state.
		/// </summary>
		internal void UpdateBlankingTaskPaneUI()
		{
			paramBlankingT.Enabled = true;
			paramBlankingB.Enabled = true;
			paramBlankingL.Enabled = true;
			paramBlankingR.Enabled = true;
		}

		/// <summary>
		/// Sets the warp combo from the projector's ActiveWarp and opens the matching container.
		/// `_internalChanging` stays true from here until the end of the method, covering the combo
		/// write and every container change.
		/// </summary>
		internal void UpdateWarpTaskPaneUI()
		{
			_internalChanging = true;

			WarpMode warpMode = _selectedProjector.ActiveWarp;

			// update warp mode
			cboWarpMode.Value = (int)warpMode;

			switch (warpMode)
			{
				case WarpMode.Keystone:
					EnableWarpSettings(expandableContainerKeystone);
					// This must follow the first call. That call disables and collapses every
					// container, so this call passes forceClose false to enable Rotation without
					// expanding it and without undoing Keystone.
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
					// Pincushion ends with its own container expanded, and Keystone and Rotation
					// enabled but collapsed. Reordering these calls so the forceClose call comes
					// last would disable the other two again.
					EnableWarpSettings(expandableContainerKeystone, false, false);
					EnableWarpSettings(expandableContainerRotation, false, false);
					break;
				case WarpMode.Arc:
					EnableWarpSettings(expandableContainerArc);
					break;
				default:
					// Off or any unlisted mode passes null, so all five containers end disabled
					// and collapsed.
					EnableWarpSettings(null);
					break;
			}

			_internalChanging = false;
		}

		/// <summary>
		/// Everything except the captions follows the `paramEBStatus` checkbox value. The captions
		/// are recomputed from the widths whether blending is on or off.
		/// </summary>
		internal void UpdateEdgeBlendTaskPaneUI()
		{
			bool status = paramEBStatus.Value;
			
			paramEBAlignPattern.Enabled = status;
			
			// Collapsing before disabling means an off status never leaves a container expanded
			// but unusable.
			if(!status)
			{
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
			
			// This repeats the BLU and BLURGB enabled state set just above. When status is false,
			// it also collapses those two containers again.
			EnableEdgeBlendBLUMode(status);

			paramEBBLUT.Enabled = status;
			paramEBBLUB.Enabled = status;
			paramEBBLUL.Enabled = status;
			paramEBBLUR.Enabled = status;

			// Example: if `paramEBWidthT.Value` equals `EB_WIDTH_OFF`, `top` is true and the
			// caption becomes "Top blend (Off)"; any other width restores "Top blend".
			bool top = paramEBWidthT.Value == EB_WIDTH_OFF;
			bool bot = paramEBWidthB.Value == EB_WIDTH_OFF;
			bool lef = paramEBWidthL.Value == EB_WIDTH_OFF;
			bool rig = paramEBWidthR.Value == EB_WIDTH_OFF;
			
			if (top) paramEBWidthT.Caption = "Top blend (Off)"; else paramEBWidthT.Caption = "Top blend";
			if (bot) paramEBWidthB.Caption = "Bottom blend (Off)"; else paramEBWidthB.Caption = "Bottom blend";
			if (lef) paramEBWidthL.Caption = "Left blend (Off)"; else paramEBWidthL.Caption = "Left blend";
			if (rig) paramEBWidthR.Caption = "Right blend (Off)"; else paramEBWidthR.Caption = "Right blend";
		}
		
		internal void UpdateSystemConfigTaskPaneUI()
		{
			//disable links since these settings don't seem to be changed when
			//  putting projector in sleep mode
			linkVGASetup.Enabled = false;
			// Every VGA setup link and the VGA task pane are disabled unconditionally.
			linkInputVGASetup.Enabled = false;
			linkImageVGASetup.Enabled = false;
			linkSetupVGA.Enabled = false;			
			taskPaneVGASetup.Enabled = false;
		}
		
		internal void UpdateErrorInformationTaskPaneUI()
		{
			// The error code is requested only in the Error state. The result arrives
			// through the callback, with the error pane carried in the state.
			if(_selectedProjector.ErrorStatus == ErrorStatus.Error)
			{
				// The state bundles the ErrorInformation category, the current view and the error
				// pane, and is passed to `Projector_ReadParameterAsyncCallback`. For any status
				// other than Error, nothing is requested and the pane is left as it is.
				AsyncStateData state = new AsyncStateData(
					CommandCategory.ErrorInformation,                 
					_selectedView,			                                             
					taskPaneErrorInformation);

				_selectedProjector.BeginReadParameter(ProjectorCommand.ErrorCode, Projector_ReadParameterAsyncCallback, state);	
			}			
		}

		internal void UpdatePIPTaskPaneUI()
		{
			// PIP mode is enabled only when the 3D format is Off and edge blend status is false.
			if (_selectedProjector.Format3D != Format3D.Off || _selectedProjector.EdgeBlendStatus)
			{
				// disable, because we can't do webcontrol and PIP and 3D and EdgeBlend together
				paramPIPMode.Enabled = false;
			}
			else
			{
				paramPIPMode.Enabled = true;
			}
			
			// disable when unchecked
			paramPIPInput.Enabled = paramPIPMode.Value;
			paramPIPPosition.Enabled = paramPIPMode.Value;
			buttonPIPSwap.Enabled = paramPIPMode.Value;
		}

		internal void UpdateNetworkPanelUI()
		{
			// The MAC address field is made read-only each time this runs.
			paramLanMac.ReadOnly = true;
		}
		
		internal void UpdateSchedulePowerDayTime()
		{
			// `status` is true only while SchedulePower is false. A true SchedulePower disables
			// all eight day and time controls of both schedules.
			bool status = _selectedProjector.SchedulePower == false;
			
			paramSchedule1OnDay.Enabled = status;
        	paramSchedule1OnTime.Enabled = status;
        	paramSchedule1OffDay.Enabled = status;
        	paramSchedule1OffTime.Enabled = status;
        	
        	paramSchedule2OnDay.Enabled = status;
        	paramSchedule2OnTime.Enabled = status;
        	paramSchedule2OffDay.Enabled = status;
        	paramSchedule2OffTime.Enabled = status;
		}

		#endregion
		
		#region functions
		/// <summary>
		/// With forceClose, all five warp containers are first disabled and collapsed, and then the
		/// given container is enabled and, if forceExpand, expanded. With forceClose false, the
		/// other containers keep their state. A null container with forceClose true leaves
		/// everything disabled and collapsed.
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

				// close container
				expandableContainerKeystone.IsExpanded = false;
				expandableContainerCornerstone.IsExpanded = false;
				expandableContainerRotation.IsExpanded = false;
				expandableContainerPincushion.IsExpanded = false;
				expandableContainerArc.IsExpanded = false;
			}
			if (container != null)
			{
				container.Enabled = true;
				// expand container
				if (forceExpand)
				{
					container.IsExpanded = true;
				}
			}
		}

		/// <summary>
		/// Each warp control that differs from its default is set back in both the control and the
		/// projector model, and `over` records that something changed. WarpReset is sent only when
		/// `over` is true, so calling this when everything is at default sends nothing.
		/// </summary>
		internal void ResetWarpSettings(bool hardReset = false)
		{
			bool over = false;

			_internalChanging = true;

			// The warp mode is reset only when hardReset is true and the combo differs from the
			// ActiveWarp default. The combo gets the table default, while the model gets
			// WarpMode.Off.
			if (cboWarpMode.Value != ((int)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default) && hardReset)
			{
				over = true;
				cboWarpMode.Value = (int)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
				// automatically set default
				_selectedProjector.ActiveWarp = WarpMode.Off;
			}

			if (paramRotation.Value != paramRotation.ParameterInfo.Default)
			{
				over = true;
				paramRotation.Value = paramRotation.ParameterInfo.Default;
				_selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
			}

			// The pincushion pair is reset together: a non-default value on either axis resets
			// both.
			if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default || paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
			{
				over = true;
				paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
				paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
				_selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
				_selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
			}

			if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
			{
				over = true;
				paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
				_selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
			}

			if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
			{
				over = true;
				paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
				_selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
			}

			// Corner axes are compared with 0 rather than ParameterInfo.Default, and each axis is
			// checked on its own. Example: UL at (5,3) first writes (0,3) to the model after the X
			// check, then (0,0) after the Y check, so one corner can be written twice.
			if (param4CornerULX.Value != 0)
			{
				over = true;
				param4CornerULX.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
			}

			if (param4CornerULY.Value != 0)
			{
				over = true;
				param4CornerULY.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
			}

			if (param4CornerURX.Value != 0)
			{
				over = true;
				param4CornerURX.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
			}

			if (param4CornerURY.Value != 0)
			{
				over = true;
				param4CornerURY.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
			}

			if (param4CornerLRX.Value != 0)
			{
				over = true;
				param4CornerLRX.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
			}

			if (param4CornerLRY.Value != 0)
			{
				over = true;
				param4CornerLRY.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
			}

			if (param4CornerLLX.Value != 0)
			{
				over = true;
				param4CornerLLX.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
			}

			if (param4CornerLLY.Value != 0)
			{
				over = true;
				param4CornerLLY.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
			}

			// The arc controls are zeroed, but the model receives the ProjectorParameters default
			// for each arc edge rather than 0.
			if (paramArcTop.Value != 0)
			{
				over = true;
				paramArcTop.Value = 0;
				_selectedProjector.ArcTop = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
			}

			if (paramArcBottom.Value != 0)
			{
				over = true;
				paramArcBottom.Value = 0;
				_selectedProjector.ArcBottom = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
			}

			if (paramArcLeft.Value != 0)
			{
				over = true;
				paramArcLeft.Value = 0;
				_selectedProjector.ArcLeft = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
			}

			if (paramArcRight.Value != 0)
			{
				over = true;
				paramArcRight.Value = 0;
				_selectedProjector.ArcRight = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
			}

			// The flag is cleared before WarpReset is sent.
			_internalChanging = false;

			// only execute when over-written
			if (over)
				ExecuteCommand(ProjectorCommand.WarpReset);
		}

		/// <summary>
		/// Writes the defaults to the projector model first and then to the controls.
		/// EdgeBlendApply is always sent, even when nothing differed. The status and align-pattern
		/// controls are reset along with the model.
		/// </summary>
		internal void ResetEdgeBlendSettings()
		{
			// reset change
			_selectedProjector.EdgeBlendStatus = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
			// The model is written before the controls, and EdgeBlendReset is sent unconditionally
			// at the end.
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

			// reset value (on UI)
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
			// Status and align pattern are written last, through Convert.ToBoolean. For a numeric
			// default, 0 gives false and any other number gives true.
			paramEBStatus.Value = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
			paramEBAlignPattern.Value = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);

			ExecuteCommand(ProjectorCommand.EdgeBlendReset);
		}

		/// <summary>
		/// Follows the same order as the edge blend reset: model first, then controls, then
		/// BlankingReset, which is always sent.
		/// </summary>
		internal void ResetBlankingSettings()
		{
			// reset change
			_selectedProjector.BlankingTop = paramBlankingT.ParameterInfo.Default;
			_selectedProjector.BlankingBottom = paramBlankingB.ParameterInfo.Default;
			_selectedProjector.BlankingLeft = paramBlankingL.ParameterInfo.Default;
			_selectedProjector.BlankingRight = paramBlankingR.ParameterInfo.Default;

			// reset view
			paramBlankingT.Value = paramBlankingT.ParameterInfo.Default;
			paramBlankingB.Value = paramBlankingB.ParameterInfo.Default;
			paramBlankingL.Value = paramBlankingL.ParameterInfo.Default;
			paramBlankingR.Value = paramBlankingR.ParameterInfo.Default;

			ExecuteCommand(ProjectorCommand.BlankingReset);
		}

		/// <summary>
		/// Does nothing without a selected projector. The state carries the CurrentConfiguration
		/// category and view with a null pane. The pane is displayed and updated right away, only
		/// when BeginReadCategorySettings returns true, and without waiting for the callback.
		/// </summary>
		internal void ReadProjectorConfiguration()
		{
			if(_selectedProjector == null)
				return;
			
			AsyncStateData state = new AsyncStateData(
				CommandCategory.CurrentConfiguration,
				_selectedView,
				null);

			if(_selectedProjector.BeginReadCategorySettings(
				CommandCategory.CurrentConfiguration, 
				Projector_ReadCategoryAsyncCallback,
				state))
			{
				DisplayTaskPaneParameters(CommandCategory.CurrentConfiguration);
			    UpdateTaskPaneUI(CommandCategory.CurrentConfiguration);
			}	
		}
		
		/// <summary>
		/// Enabling does not expand the two BLU containers. Disabling collapses them first, then
		/// disables them.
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
				// reset the value
				expandableContainerEBBLU.IsExpanded = false;
				expandableContainerEBBLURGB.IsExpanded = false;

				// disable container, will stop user to play with the settings
				expandableContainerEBBLU.Enabled = false;
				expandableContainerEBBLURGB.Enabled = false;
			}
		}

		/// <summary>
		/// Classifies blending by which edge widths are not EB_WIDTH_OFF. No edge gives Off and all
		/// four give FourSide. A single edge, or an opposite pair (top+bottom or left+right), gives
		/// OneBank. Any other mix, such as top+left or three edges, falls through to SixBank.
		/// </summary>
		public EdgeBlendMode GetEdgeBlendMode()
		{
			if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
				return EdgeBlendMode.Off;
			else if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
				return EdgeBlendMode.FourSide;
			else if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
				return EdgeBlendMode.OneBank;
			else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
				return EdgeBlendMode.OneBank;
			else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
				return EdgeBlendMode.OneBank;
			else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
				return EdgeBlendMode.OneBank;
			else if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
				return EdgeBlendMode.OneBank;
			else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
				return EdgeBlendMode.OneBank;
			else
				return EdgeBlendMode.SixBank;
		}

		#endregion
		
		#region commands
		/// <summary>
		/// Starts the send and returns. Any exception from starting it is shown to the user, and the cursor
		/// is always restored in finally.
		/// </summary>
		internal void ExecuteCommand(ProjectorCommand command)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				_selectedProjector.BeginSendCommand(command);
			}
			catch (Exception ex) { MessageBox.Show(this, ex.Message); }
			finally
			{
				Cursor.Current = Cursors.Default;
			}	
		}

		/// <summary>
		/// Runs synchronously through SendCommandTimeOut with the given timeOut, under a wait
		/// cursor. Any exception is shown in a message box, and the default cursor is restored in
		/// finally.
		/// </summary>
		internal void ExecuteCommand(ProjectorCommand command, int timeOut)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				_selectedProjector.SendCommandTimeOut(command, timeOut);
			}
			catch (Exception ex) { MessageBox.Show(this, ex.Message); }
			finally
			{
				Cursor.Current = Cursors.Default;
			}	
		}
		
		/// <summary>
		/// Holds mouse capture so the button release is still seen if the pointer leaves the
		/// control. While the left button stays down, the command is resent about every 100 ms. If
		/// the button is already up on entry, nothing is sent.
		/// </summary>
		internal void ExecuteMouseCommand(ProjectorCommand command)
		{
			Capture = true;
			try
			{
				while ((Control.MouseButtons & MouseButtons.Left)!=0)
				{
					_selectedProjector.SendCommand(command);
					// DoEvents lets the UI process input between sends; without it, the button
					// state would not update.
					Application.DoEvents();
					System.Threading.Thread.Sleep(100);
				}
			}
			finally
			{
				Capture = false;
			}
		}
		#endregion
		
		#region delegates
		/// <summary>
		/// Invoke runs the callback on the UI thread and blocks the calling thread until it
		/// returns. When the handle is not yet created, or the control is disposed or disposing,
		/// the callback is skipped silently.
		/// </summary>
		internal void ThreadSafeCallback(Delegate callBack, object[] args)
		{
			// make sure the callback is executed from the UI thread, 
			//  and make sure the handle is valid.
			if (IsHandleCreated && !IsDisposed && !Disposing)
				this.Invoke(callBack, args);			
		}
		#endregion		
	}
}
