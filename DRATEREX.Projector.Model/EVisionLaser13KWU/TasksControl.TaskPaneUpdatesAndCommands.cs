/*
 * Keeps the task-pane controls in step with projector state and pushes resets and commands to the
 * projector. The Update*TaskPaneUI methods read current control values or _projector properties,
 * then enable, disable, expand or collapse the controls that depend on them. The three Reset*
 * methods write parameter defaults to both _projector and the controls, then send a single
 * command; the warp reset sends it only when something changed. Warp updates and resets set
 * _internalChanging around their control changes, and the warp reset clears it before sending.
 * ExecuteCommand shows send failures in a message box instead of throwing, and ThreadSafeCallback
 * marshals a delegate onto the UI thread only while the control has a live handle.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.EVisionLaser13KWU
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Enables the five 3D sub-controls only when the selected format is not Off. It reads the
		/// format from the on-screen control, not from _projector, so it reflects the user's
		/// pending choice.
		/// </summary>
		internal void UpdateSettings3DTaskPaneUI()
		{
			Format3D format3D = (Format3D)param3DFormat.Value;

			// When 3D is off, the emitter-out control is disabled along with the others, and
			// turning 3D on re-enables it.
			if (format3D == Format3D.Off)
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
		/// Enables the four blanking controls with no condition; nothing else in the pane affects
		/// them.
		/// </summary>
		internal void UpdateBlankingTaskPaneUI()
		{
			paramBlankingT.Enabled = true;
			paramBlankingB.Enabled = true;
			paramBlankingL.Enabled = true;
			paramBlankingR.Enabled = true;
		}

		/// <summary>
		/// Points the warp combo at _projector.ActiveWarp and opens the matching container.
		/// _internalChanging is held true for the whole update, so code that checks it can tell
		/// these control changes come from here rather than from the user.
		/// </summary>
		internal void UpdateWarpTaskPaneUI()
		{
			_internalChanging = true;

			WarpMode warpMode = _projector.ActiveWarp;

			// This relies on the combo items being in the same order as the WarpMode values.
			cboWarpMode.SelectedIndex = (int)warpMode;

			// The first EnableWarpSettings call in each case disables and collapses all five
			// containers, then enables and expands the main one. Later calls pass false, false:
			// they enable their container without closing the others and leave it collapsed. For
			// example, Keystone gives an expanded keystone container, a collapsed but usable
			// rotation container, and the rest disabled.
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
				// An unknown mode passes null, so all containers end up disabled and collapsed.
				default:
					EnableWarpSettings(null);
					break;
			}

			_internalChanging = false;
		}

		/// <summary>
		/// The edge blend status control is the master switch; when it is off, the four containers
		/// are collapsed before they are disabled. Per-side BLU controls are enabled only in
		/// BlackLevel mode and only for sides whose width is not off. Captions are refreshed in
		/// every case.
		/// </summary>
		internal void UpdateEdgeBlendTaskPaneUI()
		{
			bool edgeBlendMode = paramEBStatus.Value;

			paramEBAlignPattern.Enabled = edgeBlendMode;

			if (!edgeBlendMode)
			{
				expandableContainerEBWidth.IsExpanded = false;
				expandableContainerEBBLU.IsExpanded = false;
				expandableContainerEBBLURGB.IsExpanded = false;

                expandableContainerEBStart.IsExpanded = false;
			}

			expandableContainerEBWidth.Enabled = edgeBlendMode;
			expandableContainerEBBLU.Enabled = edgeBlendMode;
			expandableContainerEBBLURGB.Enabled = edgeBlendMode;
			expandableContainerEBStart.Enabled = edgeBlendMode;

			// A side counts as off when its width control holds the EB_WIDTH_OFF value;
			// GetEdgeBlendMode uses the same test.
			bool edgeBlendTopOff = (paramEBWidthT.Value == EB_WIDTH_OFF);
			bool edgeBlendBottomOff = (paramEBWidthB.Value == EB_WIDTH_OFF);
			bool edgeBlendLeftOff = (paramEBWidthL.Value == EB_WIDTH_OFF);
			bool edgeBlendRightOff = (paramEBWidthR.Value == EB_WIDTH_OFF);

            // When blending is off, EnableEdgeBlendBLUMode is not called, because the BLU
            // containers were already disabled above.
            if (edgeBlendMode)
            {
    			// Example: only the top width is set, so the mode is BlackLevel and only
    			// paramEBBLUT of the four side controls is enabled.
    			if (this.GetEdgeBlendMode() == EdgeBlendMode.BlackLevel)
	    		{
                    this.EnableEdgeBlendBLUMode(true);
					paramEBBLUT.Enabled = !edgeBlendTopOff;
					paramEBBLUB.Enabled = !edgeBlendBottomOff;
					paramEBBLUL.Enabled = !edgeBlendLeftOff;
					paramEBBLUR.Enabled = !edgeBlendRightOff;
				}
		    	else
                {
                    this.EnableEdgeBlendBLUMode(false);
                }
            }

			paramEBWidthT.Caption = edgeBlendTopOff ? "Top blend (Off)" : "Top blend";
			paramEBWidthB.Caption = edgeBlendBottomOff ? "Bottom blend (Off)" : "Bottom blend";
			paramEBWidthL.Caption = edgeBlendLeftOff ? "Left blend (Off)" : "Left blend";
			paramEBWidthR.Caption = edgeBlendRightOff ? "Right blend (Off)" : "Right blend";
		}

		/// <summary>
		/// Only an input value of 2 enables the VGA links and the VGA setup pane; any other value
		/// disables all five.
		/// </summary>
		internal void UpdateSystemConfigTaskPaneUI()
		{
			if (paramInput.Value == 2)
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
				linkInputVGASetup.Enabled =  false;
				linkImageVGASetup.Enabled = false;
				linkSetupVGA.Enabled =  false;
				taskPaneVGASetup.Enabled = false;
			}
		}

		/// <summary>
		/// A read is started only when the projector reports an error. The state object carries the
		/// category, the view and the error pane, and Projector_ReadParameterAsyncCallback handles
		/// the result.
		/// </summary>
		internal void UpdateErrorInformationTaskPaneUI()
		{
			if (_projector.ErrorStatus == ErrorStatus.Error)
			{
				AsyncStateData asyncStateDataOut = new AsyncStateData(CommandCategory.StatisticsInformation, _selectedView, taskPaneErrorInformation);
				_projector.BeginReadParameter(ProjectorCommand.ErrorStatus, new AsyncCallback(Projector_ReadParameterAsyncCallback), asyncStateDataOut);
			}
		}

        /// <summary>
        /// PIP mode is locked while 3D is not Off or edge blending is on; these values come from
        /// _projector, not from the controls.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            if ((_projector.Format3D != Format3D.Off) || _projector.EdgeBlendStatus)
            {
                paramPIPMode.Enabled = false;
            }
            else
            {
                paramPIPMode.Enabled = true;
            }

            // The dependent PIP controls follow the mode's current value, not whether the mode
            // control itself is enabled.
            paramPIPInput.Enabled = paramPIPMode.Value;
	        paramPIPPosition.Enabled = paramPIPMode.Value;
	        buttonPIPSwap.Enabled = paramPIPMode.Value;
        }

		internal void UpdateNetworkPanelUI()
		{
			paramLanMac.ReadOnly = true;
		}

		/// <summary>
		/// With forceClose, all five warp containers are first disabled and collapsed. The given
		/// container is then enabled and its expansion set to forceExpand. A null container with
		/// forceClose false changes nothing.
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
				expandableContainerRotation.IsExpanded =false;
				expandableContainerPincushion.IsExpanded = false;
				expandableContainerArc.IsExpanded = false;
			}

			if (container != null)
			{
				container.Enabled = true;
				container.IsExpanded = forceExpand;
			}
		}

		/// <summary>
		/// Compares each warp control with its reference value and, only where they differ, writes
		/// that value to the control and to _projector. WarpReset is sent once at the end, and only
		/// if at least one value changed. The active warp mode is reset only on a hard reset.
		/// </summary>
		internal void ResetWarpSettings(bool hardReset = false)
		{

			bool changed = false;

			this._internalChanging = true;

			// The mode and custom warp defaults come from the ProjectorParameters table, while
			// rotation, pincushion and keystone use each control's own ParameterInfo.
			if ((cboWarpMode.SelectedIndex != ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default) & hardReset)
			{
				changed = true;
				cboWarpMode.SelectedIndex = ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
				_projector.ActiveWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
			}

			if (paramCustomWarp.Value != ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default)
			{
				changed = true;
				paramCustomWarp.Value = ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
				_projector.WarpCustomMode = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
			}

			if (paramRotation.Value != paramRotation.ParameterInfo.Default)
			{
				changed = true;
				paramRotation.Value = paramRotation.ParameterInfo.Default;
				_projector.Rotation = paramRotation.ParameterInfo.Default;
			}

			// Horizontal and vertical pin/barrel are reset together when either one differs from
			// its default.
			if ((paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default) || 
			    (paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default))
			{
			    changed = true;
				paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
				paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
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

			// Corners are compared with and reset to 0 one axis at a time. Each Point is rebuilt
			// from both current control values. Example: UL at (5,3) first assigns Corner4UL
			// (0,3), then (0,0).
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

			// Arc controls are compared with and set to 0, while _projector receives the table
			// default for that side.
			if (paramArcTop.Value != 0)
			{
				changed = true;
				paramArcTop.Value = 0;
				_projector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
			}

			if (paramArcBottom.Value != 0)
			{
				changed = true;
				paramArcBottom.Value = 0;
				_projector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
			}

			if (paramArcLeft.Value != 0)
			{
				changed = true;
				paramArcLeft.Value = 0;
				_projector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
			}

			if (paramArcRight.Value != 0)
			{
				changed = true;
				paramArcRight.Value = 0;
				_projector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
			}

			// The flag is cleared before the command is sent.
			_internalChanging = false;

			if (changed)
				this.ExecuteCommand(ProjectorCommand.WarpReset);
		}

		internal void ResetEdgeBlendSettings()
		{
			// Edge blend status

			_projector.EdgeBlendStatus = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
					
			// Edge blend align pattern

			_projector.EdgeBlendAlignPattern = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);

			// Edge blend widths

			_projector.EdgeBlendTop = paramEBWidthT.ParameterInfo.Default;
			_projector.EdgeBlendBottom = paramEBWidthB.ParameterInfo.Default;
			_projector.EdgeBlendLeft = paramEBWidthL.ParameterInfo.Default;
			_projector.EdgeBlendRight = paramEBWidthR.ParameterInfo.Default;

			// Edge blend BLU

			_projector.EdgeBlendBluTop = paramEBBLUT.ParameterInfo.Default;
			_projector.EdgeBlendBluBottom = paramEBBLUB.ParameterInfo.Default;
			_projector.EdgeBlendBluLeft = paramEBBLUL.ParameterInfo.Default;
			_projector.EdgeBlendBluRight = paramEBBLUR.ParameterInfo.Default;
			_projector.EdgeBlendBluRed = paramEBBLURed.ParameterInfo.Default;
			_projector.EdgeBlendBluGreen = paramEBBLUGreen.ParameterInfo.Default;
			_projector.EdgeBlendBluBlue = paramEBBLUBlue.ParameterInfo.Default;
			_projector.EdgeBlendBluAll = paramEBBLUAll.ParameterInfo.Default;

			// Edge blend start position

			_projector.EdgeBlendLeftStart = paramEBStartL.ParameterInfo.Default;
			_projector.EdgeBlendRightStart = paramEBStartR.ParameterInfo.Default;
			_projector.EdgeBlendTopStart = paramEBStartT.ParameterInfo.Default;
			_projector.EdgeBlendBottomStart = paramEBStartB.ParameterInfo.Default;

			// Update UI

			paramEBStatus.Value = _projector.EdgeBlendStatus;
			paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;
			// A zero width is shown as EB_WIDTH_OFF, so a zero default appears as the off state
			// that the captions and GetEdgeBlendMode test for.
			paramEBWidthT.Value = _projector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendTop;
			paramEBWidthB.Value = _projector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendBottom;
			paramEBWidthL.Value = _projector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendLeft;
			paramEBWidthR.Value = _projector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendRight;

			// The per-side BLU controls and the RGB BLU controls are set straight from their
			// control defaults.
			paramEBBLUT.Value = paramEBBLUT.ParameterInfo.Default;
			paramEBBLUB.Value = paramEBBLUB.ParameterInfo.Default;
			paramEBBLUL.Value = paramEBBLUL.ParameterInfo.Default;
			paramEBBLUR.Value = paramEBBLUR.ParameterInfo.Default;

			paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
			paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
			paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;

			// All edge-blend values are staged on the projector object first, then sent with this
			// one command. BLU All and the start positions are not written back to the UI controls.
			this.ExecuteCommand(ProjectorCommand.EdgeBlendStatus);
		}

		/// <summary>
		/// Stages the four blanking defaults on _projector, mirrors them into the controls, then
		/// sends one BlankingSettings command. No comparison is made, so the command is sent on
		/// every call.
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
			this.ExecuteCommand(ProjectorCommand.BlankingSettings);
		}

		/// <summary>
		/// Returns silently when there is no projector. The pane display and UI refresh run only if
		/// the asynchronous read of the current configuration started. They run right after it
		/// starts, before Projector_ReadCategoryAsyncCallback receives the result.
		/// </summary>
		internal void ReadProjectorConfiguration()
		{
			if (_projector == null)
				return;

			AsyncStateData asyncStateDataOut = new AsyncStateData(CommandCategory.CurrentConfiguration, _selectedView, null);

			if (_projector.BeginReadCategorySettings(CommandCategory.CurrentConfiguration, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncStateDataOut))
			{
				DisplayTaskPaneParameters(CommandCategory.CurrentConfiguration);
				UpdateTaskPaneUI(CommandCategory.CurrentConfiguration);
			}
		}

        /// <summary>
        /// Disabling collapses both BLU containers before disabling them; enabling does not expand
        /// them.
        /// </summary>
        protected void EnableEdgeBlendBLUMode(bool enabled)
        {
            if (enabled)
            {
                this.expandableContainerEBBLU.Enabled = true;
                this.expandableContainerEBBLURGB.Enabled = true;
            }
            else
            {
                this.expandableContainerEBBLU.IsExpanded = false;
                this.expandableContainerEBBLURGB.IsExpanded = false;
                this.expandableContainerEBBLU.Enabled = false;
                this.expandableContainerEBBLURGB.Enabled = false;
            }
        }

		/// <summary>
		/// Classifies the blend by which sides have a width that is not off. All off gives Off, and
		/// all four on gives FourSide. A single side, or the opposite pairs top+bottom or
		/// left+right, gives BlackLevel. Any other mix, two adjacent sides or three sides, falls
		/// through to TwoSide; for example, top and left on gives TwoSide.
		/// </summary>
		public EdgeBlendMode GetEdgeBlendMode()
		{
		    if ((paramEBWidthT.Value == EB_WIDTH_OFF) && 
                (paramEBWidthB.Value == EB_WIDTH_OFF) && 
                (paramEBWidthL.Value == EB_WIDTH_OFF) && 
                (paramEBWidthR.Value == EB_WIDTH_OFF))
                return EdgeBlendMode.Off;	
            else if ((paramEBWidthT.Value != EB_WIDTH_OFF) && 
                (paramEBWidthB.Value !=  EB_WIDTH_OFF) && 
                (paramEBWidthL.Value != EB_WIDTH_OFF) && 
                (paramEBWidthR.Value != EB_WIDTH_OFF))
                return EdgeBlendMode.FourSide;			
            else if ((paramEBWidthT.Value != EB_WIDTH_OFF) && 
                (paramEBWidthB.Value == EB_WIDTH_OFF) && 
                (paramEBWidthL.Value == EB_WIDTH_OFF) && 
                (paramEBWidthR.Value == EB_WIDTH_OFF))
                return EdgeBlendMode.BlackLevel;			
            else if ((paramEBWidthT.Value == EB_WIDTH_OFF) && 
                (paramEBWidthB.Value != EB_WIDTH_OFF) && 
                (paramEBWidthL.Value == EB_WIDTH_OFF) && 
                (paramEBWidthR.Value == EB_WIDTH_OFF))
                return EdgeBlendMode.BlackLevel;			
            else if ((paramEBWidthT.Value == EB_WIDTH_OFF) && 
                (paramEBWidthB.Value == EB_WIDTH_OFF) && 
                (paramEBWidthL.Value != EB_WIDTH_OFF) && 
                (paramEBWidthR.Value == EB_WIDTH_OFF))
                return EdgeBlendMode.BlackLevel;			
            else if ((paramEBWidthT.Value == EB_WIDTH_OFF) && 
                (paramEBWidthB.Value == EB_WIDTH_OFF) && 
                (paramEBWidthL.Value == EB_WIDTH_OFF) && 
                (paramEBWidthR.Value != EB_WIDTH_OFF))
                return EdgeBlendMode.BlackLevel;			
            else if ((paramEBWidthT.Value != EB_WIDTH_OFF) && 
                (paramEBWidthB.Value != EB_WIDTH_OFF) && 
                (paramEBWidthL.Value == EB_WIDTH_OFF) && 
                (paramEBWidthR.Value == EB_WIDTH_OFF))
                return EdgeBlendMode.BlackLevel;			
            else if ((paramEBWidthT.Value == EB_WIDTH_OFF) && 
                (paramEBWidthB.Value == EB_WIDTH_OFF) && 
                (paramEBWidthL.Value != EB_WIDTH_OFF) && 
                (paramEBWidthR.Value != EB_WIDTH_OFF))
                return EdgeBlendMode.BlackLevel;			
            else
                return EdgeBlendMode.TwoSide;
		}

		/// <summary>
		/// Only the start of the send is wrapped, so the wait cursor covers the Begin call, not the
		/// projector's reply.
		/// </summary>
		internal void ExecuteCommand(ProjectorCommand command)
		{
			try
			{
			    // The wait cursor is always restored in finally, even when sending fails and the
			    // exception is shown.
			    Cursor.Current = Cursors.WaitCursor;
				_projector.BeginSendCommand(command);
			}
			// The exception is shown, not passed on: passing it on interferes with task pane expansion state during unsuccessful connections.
			catch (Exception ex) { MessageBox.Show(this, ex.Message); }
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Uses the timed send instead of the asynchronous one, with the same cursor and error
		/// handling.
		/// </summary>
		internal void ExecuteCommand(ProjectorCommand command, int timeOut)
		{
			try
			{
			    Cursor.Current = Cursors.WaitCursor;

				_projector.SendCommandTimeOut(command, timeOut);
			}
			// The exception is shown, not passed on: passing it on interferes with task pane expansion state during unsuccessful connections.
			catch (Exception ex) { MessageBox.Show(this, ex.Message); }
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Repeats the command about every 100 ms for as long as the left mouse button is held. If
		/// the button is already up on entry, nothing is sent.
		/// </summary>
		internal void ExecuteMouseCommand(ProjectorCommand command)
		{
			// Mouse capture keeps mouse events going to this control while the button is held.
			this.Capture = true;
		
			try
			{
				while ((MouseButtons & MouseButtons.Left) != 0 )
				{
                    _projector.SendCommand(command);
                    // DoEvents keeps the UI responsive between sends, since the loop runs on the
                    // UI thread.
                    Application.DoEvents();
					System.Threading.Thread.Sleep(100);
				}
			}
			finally
			{
				// Capture is released even if SendCommand throws; the exception itself still
				// propagates.
				this.Capture = false;
			}
		}

		/// <summary>
		/// Invoke runs the delegate synchronously on the UI thread and blocks the caller until it
		/// finishes. Calls made before the handle exists or during disposal are dropped without
		/// error.
		/// </summary>
		internal void ThreadSafeCallback(Delegate callBack, object[] args)
		{
			if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
				this.Invoke(callBack, args);
		}
	}
}
