/*
 * Keeps the projector task panes in step with control values and projector state, and sends reset
 * and other commands to the projector. The Update methods only enable, disable, collapse or
 * re-caption controls. The Reset methods write parameter defaults both to `_projector` properties
 * and to the matching controls, then send one reset command through `ExecuteCommand`.
 * `ReadProjectorConfiguration` and `UpdateErrorInformationTaskPaneUI` start asynchronous reads
 * whose results arrive in callbacks, which can use `ThreadSafeCallback` to get back onto the UI
 * thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision8500
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Updating functions

        /// <summary>
        /// Derives all edge blend pane state from `paramEBStatus` and the four width sliders; a
        /// width slider whose value equals `EB_WIDTH_OFF` counts as that side being off.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
		{

			// First disable the collapsable boxes if the edge blend is off.
			bool bEdgeBlendOn = paramEBStatus.Value;

			// The sub-containers are collapsed before being disabled, so a disabled box is never
			// left open showing controls that cannot be used.
			paramEBAlignPattern.Enabled = bEdgeBlendOn;			
			if (bEdgeBlendOn == false)
			{
				expandableContainerEBWidth.IsExpanded = false;
				expandableContainerEBBLU.IsExpanded = false;
				expandableContainerEBBLURGB.IsExpanded = false;
			}

			expandableContainerEBWidth.Enabled = bEdgeBlendOn;
			expandableContainerEBBLU.Enabled = bEdgeBlendOn;
			expandableContainerEBBLURGB.Enabled = bEdgeBlendOn;
	
			// Now update the captions based on the sliders.
			bool topOff,bottomOff,leftOff,rightOff;

			topOff = paramEBWidthT.Value == EB_WIDTH_OFF;
			bottomOff = paramEBWidthB.Value == EB_WIDTH_OFF;
			leftOff = paramEBWidthL.Value == EB_WIDTH_OFF;
			rightOff = paramEBWidthR.Value == EB_WIDTH_OFF;

			// Then enable the BLU expandable boxes only for single position blending.
			if (bEdgeBlendOn == true)
			{
				if (GetEdgeBlendMode() == EdgeBlendMode.TwoSide)
				{					
					EnableEdgeBlendBLUMode(true);

					paramEBBLUT.Enabled = !topOff;
					paramEBBLUB.Enabled = !bottomOff;
					paramEBBLUL.Enabled = !leftOff;
					paramEBBLUR.Enabled = !rightOff;

				}
				else 
					EnableEdgeBlendBLUMode(false);
			}


			// Captions are refreshed whether or not edge blend is on, so they always match the
			// slider values.
			if (topOff == true)
				paramEBWidthT.Caption = "Top blend (Off)";
			else					
				paramEBWidthT.Caption = "Top blend";

			if (bottomOff == true)
				paramEBWidthB.Caption = "Bottom blend (Off)";
			else					
				paramEBWidthB.Caption = "Bottom blend";

			if (leftOff == true)
				paramEBWidthL.Caption = "Left blend (Off)";
			else					
				paramEBWidthL.Caption = "Left blend";

			if (rightOff == true)
				paramEBWidthR.Caption = "Right blend (Off)";
			else					
				paramEBWidthR.Caption = "Right blend";
		}

		internal void UpdateSystemConfigTaskPaneUI()
		{		
			// All five VGA setup items are enabled only when `paramInput.Value` is exactly 2; any
			// other value disables every one of them.
			if( paramInput.Value == 2)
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
			// No read is issued unless the status is Error, so the pane keeps whatever it showed
			// before. The state object carries the category, view and pane to
			// `Projector_ReadParameterAsyncCallback`, which handles the returned value.
			if(_projector.ErrorStatus == ErrorStatus.Error)
			{
				// Create a state object to propagate the data to callback method.
				AsyncStateData stateData = new AsyncStateData(CommandCategory.ErrorInformation,_selectedView, taskPaneErrorInformation);

				// Let the projector engine read the parameter values from projector in async mode.
				// The ReadParameterAsyncCallback is invoked when communication is completed.
				_projector.BeginReadParameter(ProjectorCommand.ErrorCode, new AsyncCallback(Projector_ReadParameterAsyncCallback), stateData);
			}
		}

		internal void UpdatePIPTaskPaneUI()
		{
			// PIP mode is locked while any 3D format is active or edge blending is on.
			if (_projector.Format3D != Format3D.Off || _projector.EdgeBlendStatus == true)
			{
				paramPIPMode.Enabled = false;
			}
			else
			{
				paramPIPMode.Enabled = true;
			}

			// These three controls follow the checked value of `paramPIPMode`, not its `Enabled`
			// flag.
			paramPIPInput.Enabled = paramPIPMode.Value;
			paramPIPPosition.Enabled = paramPIPMode.Value;
			buttonPIPSwap.Enabled = paramPIPMode.Value;
		}

		internal void UpdateNetworkPanelUI()
		{
			//Mark the LAN MAC as read only
			paramLanMac.ReadOnly = true;
		}

		#endregion

		#region Shared Functions

		/// <summary>
		/// With `forceClose`, all five warp containers are first disabled and collapsed, so at most
		/// the given container remains enabled. Passing a null container with `forceClose` just
		/// closes them all. With `forceClose` false, the other containers keep their current state.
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

			// Enable and expand the relevant section.
			if (container != null)
			{
				container.Enabled = true;
				container.IsExpanded = forceExpand;
			}
		}

		/// <summary>
		/// Each warp control is compared with its default (0 for corners and arcs). Any that differ
		/// are written back to both the control and the projector property. `WarpReset` is sent
		/// once, and only if at least one value differed. The warp mode itself is reset only when
		/// `hardReset` is true.
		/// </summary>
		internal void ResetWarpSettings(bool hardReset = false)
		{
			bool fSomethingChanged = false;

			//Disable updates to the projector
			_internalChanging = true;

			//Only update the mode if we are in hard reset mode
			if (cboWarpMode.SelectedIndex != ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default && hardReset)
			{
				fSomethingChanged = true;
				// The combo box index is compared and set directly against the table default, and
				// the same number is cast to `WarpMode` for the projector.
				cboWarpMode.SelectedIndex = ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
				_projector.ActiveWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
			}

			//always upadte other warp settings no matter which mode we select.
			if (paramCustomWarp.Value != ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default)
			{
				fSomethingChanged = true;
				paramCustomWarp.Value = ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
				_projector.WarpCustomModeEx = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
			}

			if (paramRotation.Value != paramRotation.ParameterInfo.Default)
			{
				fSomethingChanged = true;
				paramRotation.Value = paramRotation.ParameterInfo.Default;
				_projector.Rotation = paramRotation.ParameterInfo.Default;
			}

			if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default ||
			    paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
			{
				fSomethingChanged = true;
				paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
				paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
				_projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
				_projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
			}

			if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
			{
				fSomethingChanged = true;
				paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
				_projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
			}

			if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
			{
				fSomethingChanged = true;
				paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
				_projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
			}
			// Each corner coordinate is checked on its own, and the `Point` is built from both
			// current control values. Example: ULX=3, ULY=-2 first sends (0,-2), then (0,0), so a
			// corner may be assigned twice.
			if (param4CornerULX.Value != 0)
			{
				fSomethingChanged = true;
				param4CornerULX.Value = 0;
				_projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
			}
			if (param4CornerULY.Value != 0)
			{
				fSomethingChanged = true;
				param4CornerULY.Value = 0;
				_projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
			}
			if (param4CornerURX.Value != 0)
			{
				fSomethingChanged = true;
				param4CornerURX.Value = 0;
				_projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
			}
			if (param4CornerURY.Value != 0)
			{
				fSomethingChanged = true;
				param4CornerURY.Value = 0;
				_projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
			}
			if (param4CornerLRX.Value != 0)
			{
				fSomethingChanged = true;
				param4CornerLRX.Value = 0;
				_projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
			}
			if (param4CornerLRY.Value != 0)
			{
				fSomethingChanged = true;
				param4CornerLRY.Value = 0;
				_projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
			}
			if (param4CornerLLX.Value != 0)
			{
				fSomethingChanged = true;
				param4CornerLLX.Value = 0;
				_projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
			}
			if (param4CornerLLY.Value != 0)
			{
				fSomethingChanged = true;
				param4CornerLLY.Value = 0;
				_projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
			}

			// As with the corners, the arc controls are compared against and reset to 0. The
			// projector property takes its value from the `ProjectorParameters` table entry for
			// that arc command.
			if (paramArcTop.Value != 0)
			{
				fSomethingChanged = true;
				paramArcTop.Value = 0;
				_projector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
			}

			if (paramArcBottom.Value != 0)
			{
				fSomethingChanged = true;
				paramArcBottom.Value = 0;
				_projector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
			}

			if (paramArcLeft.Value != 0)
			{
				fSomethingChanged = true;
				paramArcLeft.Value = 0;
				_projector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
			}

			if (paramArcRight.Value != 0)
			{
				fSomethingChanged = true;
				paramArcRight.Value = 0;
				_projector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
			}

			// The flag is cleared before `ExecuteCommand`, so it is not raised while the reset
			// command is sent.
			_internalChanging = false;

			//If something changed, issue the command
			if (fSomethingChanged)
				ExecuteCommand(ProjectorCommand.WarpReset);
		}

		/// <summary>
		/// Unlike the warp reset, this always writes every edge blend default and always sends
		/// `EdgeBlendReset`. The projector properties are set first because the width sliders are
		/// read back from them.
		/// </summary>
		internal void ResetEdgeBlendSettings()
		{
			// `Convert.ToBoolean` on a numeric default gives false only for 0 and true for any
			// other value.
			_projector.EdgeBlendStatus = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
			_projector.EdgeBlendAlignPattern = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);
			_projector.EdgeBlendTop = paramEBWidthT.ParameterInfo.Default;
			_projector.EdgeBlendBottom = paramEBWidthB.ParameterInfo.Default;
			_projector.EdgeBlendLeft = paramEBWidthL.ParameterInfo.Default;
			_projector.EdgeBlendRight = paramEBWidthR.ParameterInfo.Default;
			_projector.EdgeBlendBluTop = paramEBBLUT.ParameterInfo.Default;
			_projector.EdgeBlendBluBottom = paramEBBLUB.ParameterInfo.Default;
			_projector.EdgeBlendBluLeft = paramEBBLUL.ParameterInfo.Default;
			_projector.EdgeBlendBluRight = paramEBBLUR.ParameterInfo.Default;
			_projector.EdgeBlendBluRed = paramEBBLURed.ParameterInfo.Default;
			_projector.EdgeBlendBluGreen = paramEBBLUGreen.ParameterInfo.Default;
			_projector.EdgeBlendBluBlue = paramEBBLUBlue.ParameterInfo.Default;

			// A side whose projector value is 0 is shown as `EB_WIDTH_OFF`. Example: a top default
			// of 0 puts the slider at `EB_WIDTH_OFF`, and `UpdateEdgeBlendTaskPaneUI` would then
			// caption it "Top blend (Off)".
			paramEBWidthT.Value = (_projector.EdgeBlendTop == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendTop;
			paramEBWidthB.Value = (_projector.EdgeBlendBottom == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendBottom;
			paramEBWidthL.Value = (_projector.EdgeBlendLeft == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendLeft;
			paramEBWidthR.Value = (_projector.EdgeBlendRight == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendRight;
			paramEBBLUT.Value = paramEBBLUT.ParameterInfo.Default;
			paramEBBLUB.Value = paramEBBLUB.ParameterInfo.Default;
			paramEBBLUL.Value = paramEBBLUL.ParameterInfo.Default;
			paramEBBLUR.Value = paramEBBLUR.ParameterInfo.Default;
			paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
			paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
			paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;
			paramEBStatus.Value = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
			paramEBAlignPattern.Value = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);

			ExecuteCommand(ProjectorCommand.EdgeBlendReset);
		}

		/// <summary>
		/// Always resets all four blanking edges to their defaults, projector first then controls,
		/// and always sends `BlankingReset`.
		/// </summary>
		internal void ResetBlankingSettings()
		{
			_projector.BlankingTop = paramBlankingT.ParameterInfo.Default;
			_projector.BlankingBottom = paramBlankingB.ParameterInfo.Default;
			_projector.BlankingLeft = paramBlankingL.ParameterInfo.Default;
			_projector.BlankingRight = paramBlankingR.ParameterInfo.Default;

			paramBlankingT.Value = paramBlankingT.ParameterInfo.Default;
			paramBlankingB.Value = paramBlankingB.ParameterInfo.Default;
			paramBlankingL.Value = paramBlankingL.ParameterInfo.Default;
			paramBlankingR.Value = paramBlankingR.ParameterInfo.Default;

			ExecuteCommand(ProjectorCommand.BlankingReset);
		}

		/// <summary>
		/// Does nothing without a projector. When `BeginReadCategorySettings` returns false,
		/// neither the display nor the UI update runs. The values read from the device arrive later
		/// through `Projector_ReadCategoryAsyncCallback` with this state object.
		/// </summary>
		internal void ReadProjectorConfiguration()
		{
			if (_projector == null) return;

			// Create a state object to propagate the data to callback method.
			AsyncStateData stateData = new AsyncStateData(CommandCategory.System, _selectedView, null);

			// Read the system category values only if the projector is online.
			if (_projector.BeginReadCategorySettings(CommandCategory.System, Projector_ReadCategoryAsyncCallback, stateData))
			{
				// To make UI modifications fast, parameters are displayed first and then UI is updated.
				DisplayTaskPaneParameters(CommandCategory.System);
				UpdateTaskPaneUI(CommandCategory.System);
			}
		}

		/// <summary>
		/// Enabling only makes the BLU containers available and does not expand them. Disabling
		/// collapses them first, then disables them.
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

		//Helper function to help determine the state of the various edge blend sliders
		public EdgeBlendMode GetEdgeBlendMode()
		{
			// The checks run in order. All four off gives Off, and all four on gives FourSide.
			// Exactly one side on, or only the opposite pair T+B or L+R, gives TwoSide. Any other
			// mix, such as T and L on, or three sides on, falls through to BlackLevel.
			if (paramEBWidthT.Value == EB_WIDTH_OFF &&  paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF &&  paramEBWidthR.Value == EB_WIDTH_OFF)
				return EdgeBlendMode.Off;
			if (paramEBWidthT.Value != EB_WIDTH_OFF &&  paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF &&  paramEBWidthR.Value != EB_WIDTH_OFF)
				return EdgeBlendMode.FourSide;
			if (paramEBWidthT.Value != EB_WIDTH_OFF &&  paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF &&  paramEBWidthR.Value == EB_WIDTH_OFF)
				return EdgeBlendMode.TwoSide;
			if (paramEBWidthT.Value == EB_WIDTH_OFF &&  paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF &&  paramEBWidthR.Value == EB_WIDTH_OFF)
				return EdgeBlendMode.TwoSide;
			if (paramEBWidthT.Value == EB_WIDTH_OFF &&  paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF &&  paramEBWidthR.Value == EB_WIDTH_OFF)
				return EdgeBlendMode.TwoSide;
			if (paramEBWidthT.Value == EB_WIDTH_OFF &&  paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF &&  paramEBWidthR.Value != EB_WIDTH_OFF)
				return EdgeBlendMode.TwoSide;
			if (paramEBWidthT.Value != EB_WIDTH_OFF &&  paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF &&  paramEBWidthR.Value == EB_WIDTH_OFF)
				return EdgeBlendMode.TwoSide;
			if (paramEBWidthT.Value == EB_WIDTH_OFF &&  paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF &&  paramEBWidthR.Value != EB_WIDTH_OFF)
				return EdgeBlendMode.TwoSide;

			return EdgeBlendMode.BlackLevel;
		}

		/// <summary>
		/// The wait cursor covers only the start of the asynchronous send. Exceptions thrown while
		/// starting it are shown to the user instead of propagating.
		/// </summary>
		internal void ExecuteCommand(ProjectorCommand command)
		{
			// Send failures are shown in a message box; the cursor is always restored.
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				_projector.BeginSendCommand(command);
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
		/// Uses the blocking send with a timeout, so the wait cursor stays until it returns or
		/// throws. Errors are reported the same way as in the other overload.
		/// </summary>
		internal void ExecuteCommand(ProjectorCommand command, int timeOut)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				_projector.SendCommandTimeOut(command, timeOut);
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
		/// Repeats the command roughly every 100 ms while the left button is held, so holding it
		/// for half a second sends about five commands. If the button is already up, nothing is
		/// sent.
		/// </summary>
		internal void ExecuteMouseCommand(ProjectorCommand command)
		{
			// Mouse capture keeps this control receiving mouse input while the button is held; the
			// `finally` block always releases it.
			this.Capture = true;

			try
			{
				while ((Control.MouseButtons & MouseButtons.Left) != 0)
				{
					_projector.SendCommand(command);
					// Pumping messages keeps the UI painting during the loop, and lets the button
					// release be seen.
					Application.DoEvents();
					Thread.Sleep(100);
				}
			}
			finally
			{
				this.Capture = false;
			}
		}

        /// <summary>
        /// `Invoke` runs the delegate synchronously on the control's UI thread. The call is
        /// silently dropped when the handle doesn't exist yet or the control is disposed or
        /// disposing, so a callback that arrives after the pane is closed does nothing.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, params object[] args)
        {
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                this.Invoke(callBack, args);
        }

        #endregion
    }
}
