/*
 * Keeps the EVision7500 task panes in step with the parameter controls and the projector. Refresh
 * methods set each control's enabled, expanded and caption state from current parameter values.
 * Reset methods write default values to the `_projector` properties and to the matching UI
 * controls, then send one reset command so the device matches. Command helpers show a wait cursor,
 * turn send failures into an error dialog, repeat a command while the mouse button is held, or
 * marshal a delegate to the UI thread. The state these methods share is `_projector`,
 * `_selectedView` and the `_internalChanging` flag.
 */
#region Using directives

using System;

using System.Drawing;

using System.Windows.Forms;



using DRATEREX.Controls;

using DRATEREX.Tools;



#endregion Using directives



namespace DRATEREX.Projector.Model.EVision7500

{

	/// <summary>

	/// Task panel control for the EVision7500 projector

	/// </summary>

	public partial class TasksControl : UserControl, ITasksControl

	{

		#region Internal TaskPane Update

		/// <summary>
		/// Derives the edge-blend pane from `paramEBStatus` and the four width parameters. A side
		/// counts as off when its width equals `EB_WIDTH_OFF`. Captions are updated whether
		/// blending is on or off, so the "(Off)" suffix always shows the widths.
		/// </summary>
		internal void UpdateEdgeBlendTaskPaneUI()

		{

			bool	ebIsOn = paramEBStatus.Value;



			paramEBAlignPattern.Enabled = ebIsOn;



			if (!ebIsOn)

			{

				// Containers are collapsed before they are disabled so that a disabled container
				// is not left open.
				expandableContainerEBWidth.IsExpanded = false;

				expandableContainerEBBLU.IsExpanded = false;

				expandableContainerEBBLURGB.IsExpanded = false;

			}



			expandableContainerEBWidth.Enabled	= ebIsOn;

			expandableContainerEBBLU.Enabled	= ebIsOn;

			expandableContainerEBBLURGB.Enabled	= ebIsOn;



			// The four off flags are computed outside the `ebIsOn` branch because the captions at
			// the end of the method need them in every case.
			bool	topOff		= (paramEBWidthT.Value == EB_WIDTH_OFF) ? true : false;

			bool	bottomOff	= (paramEBWidthB.Value == EB_WIDTH_OFF) ? true : false;

			bool	leftOff		= (paramEBWidthL.Value == EB_WIDTH_OFF) ? true : false;

			bool	rightOff	= (paramEBWidthR.Value == EB_WIDTH_OFF) ? true : false;



			if (ebIsOn)

			{

				// Per-side black-level controls are enabled only in BlackLevel mode. For example,
				// if only the top width is set, the mode is BlackLevel, so `paramEBBLUT` is
				// enabled and the other three are disabled. When blending is off, the BLU
				// containers were already collapsed and disabled above, so
				// `EnableEdgeBlendBLUMode` is not needed.
				if (GetEdgeBlendMode() == EdgeBlendMode.BlackLevel)

				{

					EnableEdgeBlendBLUMode(true);



					// Adjust EB Corner Blending settings

					paramEBBLUT.Enabled = !topOff;

					paramEBBLUB.Enabled = !bottomOff;

					paramEBBLUL.Enabled = !leftOff;

					paramEBBLUR.Enabled = !rightOff;

				}

				else

					EnableEdgeBlendBLUMode(false);

			}



			// Adjust Title strings

			if (topOff)

				paramEBWidthT.Caption	= "Top blend (Off)";

			else

				paramEBWidthT.Caption	= "Top blend";



			if (bottomOff)

				paramEBWidthB.Caption	= "Bottom blend (Off)";

			else

				paramEBWidthB.Caption	= "Bottom blend";



			if (leftOff)

				paramEBWidthL.Caption	= "Left blend (Off)";

			else

				paramEBWidthL.Caption	= "Left blend";



			if (rightOff)

				paramEBWidthR.Caption	= "Right blend (Off)";

			else

				paramEBWidthR.Caption	= "Right blend";

		}



		/// <summary>
		/// All five VGA setup links and the VGA pane are switched together. They are enabled only
		/// while the selected input is VGA.
		/// </summary>
		internal void UpdateSystemConfigTaskPaneUI()

		{

			if (paramInput.Value == (int) InputEV.VGA)

			{

				linkVGASetup.Enabled		= true;

				linkInputVGASetup.Enabled	= true;

				linkImageVGASetup.Enabled	= true;

				linkSetupVGA.Enabled		= true;

				taskPaneVGASetup.Enabled	= true;

			}

			else

			{

				linkVGASetup.Enabled		= false;

				linkInputVGASetup.Enabled	= false;

				linkImageVGASetup.Enabled	= false;

				linkSetupVGA.Enabled		= false;

				taskPaneVGASetup.Enabled	= false;

			}

		}



		/// <summary>
		/// The error code is requested only when the projector reports an error; otherwise no read
		/// is made. The result arrives in `Projector_ReadParameterAsyncCallback`. Its state carries
		/// the ERR category, the current view and the error pane to fill.
		/// </summary>
		internal void UpdateErrorInformationTaskPaneUI()

		{

			if (_projector.ErrorStatus == ErrorStatus.Error)

			{

				AsyncStateData	errorData;



				errorData = new AsyncStateData(CommandCategory.ERR, _selectedView, taskPaneErrorInformation);



				_projector.BeginReadParameter(

					ProjectorCommand.ErrorCode,

					new AsyncCallback(Projector_ReadParameterAsyncCallback),

					errorData);

			}

		}



		/// <summary>
		/// PIP mode is disabled while any 3D format is active or edge blending is on.
		/// </summary>
		internal	void UpdatePIPTaskPaneUI()

		{

			if (_projector.Format3D != Format3D.Off || _projector.EdgeBlendStatus)

			{

				paramPIPMode.Enabled = false;

			}

			else

			{

				paramPIPMode.Enabled = true;

			}



			// These controls follow the checked value of `paramPIPMode`, not its enabled state.
			paramPIPInput.Enabled		= paramPIPMode.Value;

			paramPIPPosition.Enabled	= paramPIPMode.Value;

			buttonPIPSwap.Enabled		= paramPIPMode.Value;

		}		



		internal void UpdateNetworkPanelUI()

		{

			// The MAC address field is set read-only on every refresh.
			paramLanMac.ReadOnly = true;

		}

		#endregion Internal TaskPane Update



		/// <summary>
		/// With `forceClose`, all five warp containers are first disabled and collapsed. The given
		/// container is then enabled and expanded according to `forceExpand`. Passing null with
		/// `forceClose` just closes everything. Passing `forceClose` false leaves the other
		/// containers untouched and only changes the given one.
		/// </summary>
		internal void EnableWarpSettings (ExpandableContainer container, bool forceExpand = true, bool forceClose = true)

		{

			//General Case --> close all containers except the one you need to open

			// Special case: if you send ForceExpand = false, you're trying to control the Expansion of the current container

			if (forceClose)

			{

				this.expandableContainerKeystone.Enabled = false;

				this.expandableContainerCornerstone.Enabled = false;

				this.expandableContainerRotation.Enabled = false;

				this.expandableContainerPincushion.Enabled = false;

				this.expandableContainerArc.Enabled = false;

				

				this.expandableContainerKeystone.IsExpanded = false;

				this.expandableContainerCornerstone.IsExpanded = false;

				this.expandableContainerRotation.IsExpanded = false;

				this.expandableContainerPincushion.IsExpanded = false;

				this.expandableContainerArc.IsExpanded = false;

			}

            

			//Open the one you really need

			if (container != null)

			{

				// The container is enabled even when `forceExpand` is false, so it stays usable
				// while collapsed.
				container.Enabled = true;

				container.IsExpanded = forceExpand;

			}

		}

		





		/// <summary>
		/// Compares each warp control with its default. Only those that differ are written, both to
		/// the UI and to the projector. `WarpReset` is sent once at the end, and only if at least
		/// one value changed. `_internalChanging` stays raised while the UI values are set here.
		/// </summary>
		internal	void	ResetWarpSettings(bool hardReset = false)

		{

			bool changed = false;

			this._internalChanging = true;

			

			// Special case -> Set to standard

			if ((cboWarpMode.SelectedIndex != ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default) && hardReset)

			{

				// Reached only on a hard reset; a soft reset keeps the selected warp mode. The
				// combo index and the projector's `ActiveWarp` are both set from the same default.
				changed = true;

				// Set mode to St and command

				this.cboWarpMode.SelectedIndex = ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;

				this._projector.ActiveWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;

			}

			

			// The custom warp mode default is cast to `WarpCustomMode2` for the projector
			// property.
			if (paramCustomWarp.Value != ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default)

			{

				changed = true;

				paramCustomWarp.Value = ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;

				_projector.WarpCustomModeEx = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;

			}



			if (paramRotation.Value != paramRotation.ParameterInfo.Default)

			{

				changed = true;

				paramRotation.Value = paramRotation.ParameterInfo.Default;

				_projector.Rotation = paramRotation.ParameterInfo.Default;

			}

			

			// Horizontal and vertical pincushion/barrel are reset together if either one differs
			// from its default.
			if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default

			 || paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)

			{

				changed = true;

				paramHorzPinBarrel.Value	= paramHorzPinBarrel.ParameterInfo.Default;

				paramVertPinBarrel.Value	= paramVertPinBarrel.ParameterInfo.Default;

				_projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;

				_projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;

			}

			

			if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)

			{

				changed = true;

				paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;

				_projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;

			}



			if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)

			{

				changed = true;

				paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;

				_projector.VertKeystone = paramVKeystone.ParameterInfo.Default;

			}



			// Each corner coordinate is checked on its own, but the projector receives a whole
			// `Point` built from both current values. With upper-left at (5, 0), only X is cleared
			// and `Corner4UL` becomes (0, 0). With (5, 3), the property is set twice: first to (0,
			// 3), then to (0, 0).
			if (param4CornerULX.Value != 0)

			{

				changed = true;

				param4CornerULX.Value = 0;

				_projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);

			}

			

			if (param4CornerULY.Value != 0)

			{

				changed = true;

				param4CornerULY.Value = 0;

				_projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);

			}

			

			if (param4CornerURX.Value != 0)

			{

				changed = true;

				param4CornerURX.Value = 0;

				_projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);

			}

			

			if (param4CornerURY.Value != 0)

			{

				changed = true;

				param4CornerURY.Value = 0;

				_projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);

			}



			if (param4CornerLRX.Value != 0)

			{

				changed = true;

				param4CornerLRX.Value = 0;

				_projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);

			}



			if (param4CornerLRY.Value != 0)

			{

				changed = true;

				param4CornerLRY.Value = 0;

				_projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);

			}

			

			if (param4CornerLLX.Value != 0)

			{

				changed = true;

				param4CornerLLX.Value = 0;

				_projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);

			}

			

			if (param4CornerLLY.Value != 0)

			{

				changed = true;

				param4CornerLLY.Value = 0;

				_projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);

			}

			

			// The arc controls are compared with and set to 0. The projector property receives the
			// table default for the same command.
			if (this.paramArcTop.Value != 0)

			{

				changed = true;

				this.paramArcTop.Value = 0;

				this._projector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;

			}



			if (this.paramArcBottom.Value != 0)

			{

				changed = true;

				this.paramArcBottom.Value = 0;

				this._projector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;

			}



			if (this.paramArcLeft.Value != 0)

			{

				changed = true;

				this.paramArcLeft.Value = 0;

				this._projector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;

			}



			if (this.paramArcRight.Value != 0)

			{

				changed = true;

				this.paramArcRight.Value = 0;

				this._projector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;

			}



			// The flag is cleared before the reset command is sent.
			this._internalChanging = false;

			if (changed)

				ExecuteCommand(ProjectorCommand.WarpReset);

		}



		/// <summary>
		/// Resets edge blending without comparing current values: projector properties first, then
		/// the UI controls, then `EdgeBlendReset`. `Convert.ToBoolean` turns the numeric defaults
		/// for status and align pattern into bools, with nonzero becoming true.
		/// </summary>
		internal void ResetEdgeBlendSettings()

		{

			this._projector.EdgeBlendStatus			= Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);

			this._projector.EdgeBlendAlignPattern	= Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);

			this._projector.EdgeBlendTop			= this.paramEBWidthT.ParameterInfo.Default;

			this._projector.EdgeBlendBottom			= this.paramEBWidthB.ParameterInfo.Default;

			this._projector.EdgeBlendLeft			= this.paramEBWidthL.ParameterInfo.Default;

			this._projector.EdgeBlendRight			= this.paramEBWidthR.ParameterInfo.Default;

			this._projector.EdgeBlendBluTop			= this.paramEBBLUT.ParameterInfo.Default;

			this._projector.EdgeBlendBluBottom		= this.paramEBBLUB.ParameterInfo.Default;

			this._projector.EdgeBlendBluLeft		= this.paramEBBLUL.ParameterInfo.Default;

			this._projector.EdgeBlendBluRight		= this.paramEBBLUR.ParameterInfo.Default;

			this._projector.EdgeBlendBluRed			= this.paramEBBLURed.ParameterInfo.Default;

			this._projector.EdgeBlendBluGreen		= this.paramEBBLUGreen.ParameterInfo.Default;

			this._projector.EdgeBlendBluBlue		= this.paramEBBLUBlue.ParameterInfo.Default;



			paramEBStatus.Value			= Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);

			paramEBAlignPattern.Value	= Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);

			// Width controls are read back from the projector, and a stored 0 is shown as
			// `EB_WIDTH_OFF`. For example, a top default of 0 makes `paramEBWidthT` equal
			// `EB_WIDTH_OFF`, so the next refresh captions it "Top blend (Off)".
			paramEBWidthT.Value		= this._projector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : this._projector.EdgeBlendTop;

			paramEBWidthB.Value		= this._projector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : this._projector.EdgeBlendBottom;

			paramEBWidthL.Value		= this._projector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : this._projector.EdgeBlendLeft;

			paramEBWidthR.Value		= this._projector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : this._projector.EdgeBlendRight;

			paramEBBLUT.Value		= paramEBBLUT.ParameterInfo.Default;

			paramEBBLUB.Value		= paramEBBLUB.ParameterInfo.Default;

			paramEBBLUL.Value		= paramEBBLUL.ParameterInfo.Default;

			paramEBBLUR.Value		= paramEBBLUR.ParameterInfo.Default;

			paramEBBLURed.Value		= paramEBBLURed.ParameterInfo.Default;

			paramEBBLUGreen.Value	= paramEBBLUGreen.ParameterInfo.Default;

			paramEBBLUBlue.Value	= paramEBBLUBlue.ParameterInfo.Default;



			ExecuteCommand(ProjectorCommand.EdgeBlendReset);

		}



		/// <summary>
		/// Same order as the edge-blend reset: projector properties, then UI values, then
		/// `BlankingReset`. It is unconditional.
		/// </summary>
		internal void ResetBlankingSettings()

		{

			this._projector.BlankingTop		= this.paramBlankingT.ParameterInfo.Default;

			this._projector.BlankingBottom	= this.paramBlankingB.ParameterInfo.Default;

			this._projector.BlankingLeft	= this.paramBlankingL.ParameterInfo.Default;

			this._projector.BlankingRight	= this.paramBlankingR.ParameterInfo.Default;



			this.paramBlankingT.Value = paramBlankingT.ParameterInfo.Default;

			this.paramBlankingB.Value = paramBlankingB.ParameterInfo.Default;

			this.paramBlankingL.Value = paramBlankingL.ParameterInfo.Default;

			this.paramBlankingR.Value = paramBlankingR.ParameterInfo.Default;



			ExecuteCommand(ProjectorCommand.BlankingReset);

		}



		/// <summary>
		/// Returns silently when no projector is attached.
		/// </summary>
		internal void ReadProjectorConfiguration()

		{

            if (_projector == null)

			{

				return;

			}



			AsyncStateData	asyncState;



			asyncState = new AsyncStateData(CommandCategory.CFG, this._selectedView, null);



			// Starts an asynchronous read of the CFG category. Its state carries the current view
			// and no pane. Only when the read starts are the CFG parameters displayed and the pane
			// refreshed right away, using the values currently held.
			// `Projector_ReadCategoryAsyncCallback` handles the result.
			if (this._projector.BeginReadCategorySettings(CommandCategory.CFG, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncState))

			{

				DisplayTaskPaneParameters(CommandCategory.CFG);

				UpdateTaskPaneUI(CommandCategory.CFG);

			}

		}



		/// <summary>
		/// Enabling does not expand the two BLU containers. Disabling collapses them before
		/// disabling them.
		/// </summary>
		protected void EnableEdgeBlendBLUMode(bool enabled)

		{

			if (enabled)

			{

				this.expandableContainerEBBLU.Enabled		= true;

				this.expandableContainerEBBLURGB.Enabled	= true;

			}

			else

			{

				this.expandableContainerEBBLU.IsExpanded	= false;

				this.expandableContainerEBBLURGB.IsExpanded	= false;

				this.expandableContainerEBBLU.Enabled		= false;

				this.expandableContainerEBBLURGB.Enabled	= false;

			}

		}



		/// <summary>
		/// Classifies the blend from which widths are off. All four off gives Off and all four on
		/// gives FourSide. Exactly one side on, top and bottom only, or left and right only give
		/// BlackLevel. Any other mix gives TwoSide; for example, top and left on, or three sides
		/// on.
		/// </summary>
		public EdgeBlendMode GetEdgeBlendMode()

		{

			//All off

			if (paramEBWidthT.Value == EB_WIDTH_OFF &&

				paramEBWidthB.Value == EB_WIDTH_OFF &&

				paramEBWidthL.Value == EB_WIDTH_OFF &&

				paramEBWidthR.Value == EB_WIDTH_OFF)

			{

				return EdgeBlendMode.Off;

			}

			//Full Edge Blending

			else if (paramEBWidthT.Value != EB_WIDTH_OFF &&

				paramEBWidthB.Value != EB_WIDTH_OFF &&

				paramEBWidthL.Value != EB_WIDTH_OFF &&

				paramEBWidthR.Value != EB_WIDTH_OFF)

			{

				return EdgeBlendMode.FourSide;

			}

			//Corner Blending: off-off-off-on

			else if(paramEBWidthT.Value != EB_WIDTH_OFF &&

				paramEBWidthB.Value == EB_WIDTH_OFF &&

				paramEBWidthL.Value == EB_WIDTH_OFF &&

				paramEBWidthR.Value == EB_WIDTH_OFF)

			{

				return EdgeBlendMode.BlackLevel;

			}

			//Corner Blending: off-off-on-off

			else if (paramEBWidthT.Value == EB_WIDTH_OFF &&

				paramEBWidthB.Value != EB_WIDTH_OFF &&

				paramEBWidthL.Value == EB_WIDTH_OFF &&

				paramEBWidthR.Value == EB_WIDTH_OFF)

			{

				return EdgeBlendMode.BlackLevel;

			}

			//Corner Blending: off-on-off-off

			else if (paramEBWidthT.Value == EB_WIDTH_OFF &&

				paramEBWidthB.Value == EB_WIDTH_OFF &&

				paramEBWidthL.Value != EB_WIDTH_OFF &&

				paramEBWidthR.Value == EB_WIDTH_OFF)

			{

				return EdgeBlendMode.BlackLevel;

			}

			//Corner Blending: on-off-off-off

			else if (paramEBWidthT.Value == EB_WIDTH_OFF &&

				paramEBWidthB.Value == EB_WIDTH_OFF &&

				paramEBWidthL.Value == EB_WIDTH_OFF &&

				paramEBWidthR.Value != EB_WIDTH_OFF)

			{

				return EdgeBlendMode.BlackLevel;

			}

			//Corner Blending: off-off-on-on

			else if (paramEBWidthT.Value != EB_WIDTH_OFF &&

				paramEBWidthB.Value != EB_WIDTH_OFF &&

				paramEBWidthL.Value == EB_WIDTH_OFF &&

				paramEBWidthR.Value == EB_WIDTH_OFF)

			{

				return EdgeBlendMode.BlackLevel;

			}

			//Corner Blending: on-on-off-off

			else if (paramEBWidthT.Value == EB_WIDTH_OFF &&

				paramEBWidthB.Value == EB_WIDTH_OFF &&

				paramEBWidthL.Value != EB_WIDTH_OFF &&

				paramEBWidthR.Value != EB_WIDTH_OFF)

			{

				return EdgeBlendMode.BlackLevel;

			}

			//Half Width

			else

			{

				return EdgeBlendMode.TwoSide;

			}



		}



		/// <summary>
		/// Returns once the send has been started. The error dialog is titled with the command
		/// name.
		/// </summary>
		internal void ExecuteCommand(ProjectorCommand command)

		{

			try

			{

                Cursor.Current = Cursors.WaitCursor;

                // Failures while starting the send are shown to the user, and the cursor is always
                // restored in finally.
                this._projector.BeginSendCommand(command);

            }

			catch (Exception ex)

			{
				MessageBox.Show(ex.Message, command.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			finally

			{

				Cursor.Current = Cursors.Default;

			}

		}



		/// <summary>
		/// `timeOut` is passed through unchanged to `SendCommandTimeOut`.
		/// </summary>
		internal void ExecuteCommand(ProjectorCommand command, int timeOut)

		{

			try

			{

				Cursor.Current = Cursors.WaitCursor;

				// This overload uses the timeout-based send; exceptions are shown to the user in the
				// same way as the asynchronous overload.
				this._projector.SendCommandTimeOut(command, timeOut);

			}

			catch (Exception ex)

			{
				MessageBox.Show(ex.Message, command.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			finally

			{

				Cursor.Current = Cursors.Default;

			}

		}



		/// <summary>
		/// Sends the command about every 100 ms for as long as the left mouse button is held. If
		/// the button is already up on entry, nothing is sent. Capture keeps mouse input on this
		/// control if the pointer leaves it. `DoEvents` keeps the UI responsive while looping. The
		/// finally block releases capture even if a send throws; the exception itself still
		/// propagates.
		/// </summary>
		internal void ExecuteMouseCommand(ProjectorCommand command)

		{

			this.Capture = true;

			try
			{
				while ((MouseButtons & MouseButtons.Left) != 0)

				{

					this._projector.SendCommand(command);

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
		/// `Invoke` runs the delegate synchronously on the control's UI thread. The call is skipped
		/// silently when the handle does not exist yet or the control is being or has been
		/// disposed, so late callbacks after closing are dropped.
		/// </summary>
		internal void ThreadSafeCallback(Delegate callBack, params object[] args)

		{

			if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)

				this.Invoke(callBack, args);

		}



	}

}
