/*
 * Resets the warp, edge-blend and blanking adjustments of a projector to their parameter defaults,
 * and wraps the sending of projector commands. The reset methods keep the on-screen slider and
 * combo controls and the _projector model in step by writing defaults into both. All of them
 * except ResetWarpSettingsOld then send a reset command through ExecuteCommand, which shows send
 * errors in a message box instead of throwing. The warp resets hold _internalChanging true while
 * they write control values. ReadProjectorConfiguration starts an asynchronous read of the
 * edge-blending category, ExecuteMouseCommand repeats a command while the left button is held, and
 * ThreadSafeCallback runs a delegate on the control's thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHliteLaser4K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Controls Method
        /// <summary>
        /// Compares each warp control with its default and resets only the ones that differ,
        /// setting both the control and the matching _projector property. isChanged records whether
        /// anything moved, so a call with everything already at defaults sends no command.
        /// </summary>
        internal void ResetWarpSettings(bool hardReset = false)
        {
            bool isChanged = false;
            // Raised for the whole span of control writes and lowered just before the WarpReset
            // command is sent.
            _internalChanging = true;
            // Both conditions must hold, so with hardReset false the combo and ActiveWarp keep
            // their current value even when it differs from the default.
            if (cboWarpMode.SelectedIndex != (int)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default && hardReset)
            {
                isChanged = true;
                cboWarpMode.SelectedIndex = (int)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
                // The stored default is cast to WarpMode1 for the model and to int for the combo,
                // so its numeric value also serves as the combo position.
                _projector.ActiveWarp = (WarpMode1)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
            }
            if (paramCustomWarp.Value != (int)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default)
            {
                isChanged = true;
                paramCustomWarp.Value = (int)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
                _projector.WarpCustomModeEx = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
            }

            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                isChanged = true;
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _projector.Rotation = paramRotation.ParameterInfo.Default;
            }
            // The two pin-barrel axes are handled as a pair: if either differs, both controls and
            // both model values are reset together.
            if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default || paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
            {
                isChanged = true;
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            }
            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                isChanged = true;
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            }
            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                isChanged = true;
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            }
            // Corner offsets are compared with 0, not with a stored default. Each axis is handled
            // on its own, and the Point is rebuilt from both current control values so the other
            // axis is kept. For example, ULX=5 and ULY=3 first set Corner4UL to (0,3), then the
            // next block sets it to (0,0).
            if (param4CornerULX.Value != 0)
            {
                isChanged = true;
                param4CornerULX.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }
            if (param4CornerULY.Value != 0)
            {
                isChanged = true;
                param4CornerULY.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }
            if (param4CornerURX.Value != 0)
            {
                isChanged = true;
                param4CornerURX.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }
            if (param4CornerURY.Value != 0)
            {
                isChanged = true;
                param4CornerURY.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }
            if (param4CornerLRX.Value != 0)
            {
                isChanged = true;
                param4CornerLRX.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }
            if (param4CornerLRY.Value != 0)
            {
                isChanged = true;
                param4CornerLRY.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }
            if (param4CornerLLX.Value != 0)
            {
                isChanged = true;
                param4CornerLLX.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }
            if (param4CornerLLY.Value != 0)
            {
                isChanged = true;
                param4CornerLLY.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }
            // Arc controls are compared with and set to 0, while the model property takes the
            // parameter default from ProjectorParameters.
            if (paramArcTop.Value != 0)
            {
                isChanged = true;
                paramArcTop.Value = 0;
                _projector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
            }
            if (paramArcBottom.Value != 0)
            {
                isChanged = true;
                paramArcBottom.Value = 0;
                _projector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
            }
            if (paramArcLeft.Value != 0)
            {
                isChanged = true;
                paramArcLeft.Value = 0;
                _projector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
            }
            if (paramArcRight.Value != 0)
            {
                isChanged = true;
                paramArcRight.Value = 0;
                _projector.ArcRight = (ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default);
            }
            // Keystone rotation and the three pin-barrel keystone values use their control's
            // ParameterInfo default, like the keystone and rotation sliders above.
            if (paramKeystoneRotation.Value != paramKeystoneRotation.ParameterInfo.Default)
            {
                isChanged = true;
                paramKeystoneRotation.Value = paramKeystoneRotation.ParameterInfo.Default;
                _projector.KeystoneRotation = paramKeystoneRotation.ParameterInfo.Default;
            }
            if (paramPinBarrelKeystoneH.Value != paramPinBarrelKeystoneH.ParameterInfo.Default)
            {
                isChanged = true;
                paramPinBarrelKeystoneH.Value = paramPinBarrelKeystoneH.ParameterInfo.Default;
                _projector.PinBarrelKeystoneH = paramPinBarrelKeystoneH.ParameterInfo.Default;
            }
            if (paramPinBarrelKeystoneV.Value != paramPinBarrelKeystoneV.ParameterInfo.Default)
            {
                isChanged = true;
                paramPinBarrelKeystoneV.Value = paramPinBarrelKeystoneV.ParameterInfo.Default;
                _projector.PinBarrelKeystoneV = paramPinBarrelKeystoneV.ParameterInfo.Default;
            }
            if (paramPinBarrelRotation.Value != paramPinBarrelRotation.ParameterInfo.Default)
            {
                isChanged = true;
                paramPinBarrelRotation.Value = paramPinBarrelRotation.ParameterInfo.Default;
                _projector.PinBarrelRotation = paramPinBarrelRotation.ParameterInfo.Default;
            }
            // Lowered before sending, so the flag is already false when ExecuteCommand runs;
            // WarpReset goes out only if at least one block above fired.
            _internalChanging = false;
            if (isChanged) this.ExecuteCommand(ProjectorCommand.WarpReset);
        }
        /// <summary>
        /// Resets the same rotation, keystone, pin-barrel, corner and arc values as
        /// ResetWarpSettings, but pushes each change to the device separately with
        /// BeginWriteParameter instead of one WarpReset command. It does not touch warp mode,
        /// custom warp, keystone rotation or the pin-barrel keystone and rotation controls, and it
        /// sends nothing when every value is already at its default.
        /// </summary>
        internal void ResetWarpSettingsOld()
        {
            _internalChanging = true;
            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _projector.Rotation = paramRotation.ParameterInfo.Default;
                _projector.BeginWriteParameter(ProjectorCommand.Rotation);
            }
            if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default || paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
            {
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
                // Both pin-barrel axes go out in one BeginWriteParameter call that takes an array
                // of commands.
                _projector.BeginWriteParameter(new ProjectorCommand[] { ProjectorCommand.HorzPinBarrel, ProjectorCommand.VertPinBarrel });
            }
            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
                _projector.BeginWriteParameter(ProjectorCommand.HorzKeystone);
            }
            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
                _projector.BeginWriteParameter(ProjectorCommand.VertKeystone);
            }
            if (param4CornerULX.Value != 0)
            {
                param4CornerULX.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                // Each corner axis has its own command, so resetting both axes of one corner
                // issues two separate writes.
                _projector.BeginWriteParameter(ProjectorCommand.Corner4ULX);
            }
            if (param4CornerULY.Value != 0)
            {
                param4CornerULY.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4ULY);
            }
            if (param4CornerURX.Value != 0)
            {
                param4CornerURX.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4URX);
            }
            if (param4CornerURY.Value != 0)
            {
                param4CornerURY.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4URY);
            }
            if (param4CornerLRX.Value != 0)
            {
                param4CornerLRX.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LRX);
            }
            if (param4CornerLRY.Value != 0)
            {
                param4CornerLRY.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LRY);
            }
            if (param4CornerLLX.Value != 0)
            {
                param4CornerLLX.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LLX);
            }
            if (param4CornerLLY.Value != 0)
            {
                param4CornerLLY.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LLY);
            }
            if (paramArcTop.Value != 0)
            {
                paramArcTop.Value = 0;
                _projector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcTop);
            }
            if (paramArcBottom.Value != 0)
            {
                paramArcBottom.Value = 0;
                _projector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcBottom);
            }
            if (paramArcLeft.Value != 0)
            {
                paramArcLeft.Value = 0;
                _projector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcLeft);
            }
            if (paramArcRight.Value != 0)
            {
                paramArcRight.Value = 0;
                _projector.ArcRight = (ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default);
                _projector.BeginWriteParameter(ProjectorCommand.ArcRight);
            }
            _internalChanging = false;
        }
        /// <summary>
        /// Writes defaults into the model without comparing, then copies the model back into the
        /// controls, so each control shows whatever the _projector property returns after the
        /// assignment. Corners become Point.Empty, that is (0,0). Arc, keystone rotation and
        /// pin-barrel keystone and rotation values are not assigned here, so their controls are
        /// refreshed from the model's current values. WarpReset is sent on every call, followed by
        /// a refresh of the warp task pane.
        /// </summary>
        internal void ResetWarpSettingsDirect()
        {
            _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            _projector.Rotation = paramRotation.ParameterInfo.Default;
            _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
            _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            _projector.Corner4UL = Point.Empty;
            _projector.Corner4UR = Point.Empty;
            _projector.Corner4LL = Point.Empty;
            _projector.Corner4LR = Point.Empty;
            // The flag is raised only for the copy back into the controls; the model writes above
            // happen while it is lowered.
            _internalChanging = true;
            paramHKeystone.Value = _projector.HorzKeystone;
            paramVKeystone.Value = _projector.VertKeystone;
            paramRotation.Value = _projector.Rotation;
            paramHorzPinBarrel.Value = _projector.HorzPinBarrel;
            paramVertPinBarrel.Value = _projector.VertPinBarrel;
            param4CornerULX.Value = _projector.Corner4UL.X;
            param4CornerULY.Value = _projector.Corner4UL.Y;
            param4CornerURX.Value = _projector.Corner4UR.X;
            param4CornerURY.Value = _projector.Corner4UR.Y;
            param4CornerLLX.Value = _projector.Corner4LL.X;
            param4CornerLLY.Value = _projector.Corner4LL.Y;
            param4CornerLRX.Value = _projector.Corner4LR.X;
            param4CornerLRY.Value = _projector.Corner4LR.Y;
            paramArcTop.Value = _projector.ArcTop;
            paramArcBottom.Value = _projector.ArcBottom;
            paramArcLeft.Value = _projector.ArcLeft;
            paramArcRight.Value = _projector.ArcRight;
            paramKeystoneRotation.Value = _projector.KeystoneRotation;
            paramPinBarrelKeystoneH.Value = _projector.PinBarrelKeystoneH;
            paramPinBarrelKeystoneV.Value = _projector.PinBarrelKeystoneV;
            paramPinBarrelRotation.Value = _projector.PinBarrelRotation;
            _internalChanging = false;
            // Sent after the flag is lowered, whether or not any value changed.
            ExecuteCommand(ProjectorCommand.WarpReset); 
            UpdateWarpTaskPaneUI();
        }
        /// <summary>
        /// Resets edge blending unconditionally and always sends StatusEdgeBlending. Status and
        /// align-pattern defaults are numbers turned into bool, so any non-zero default means on.
        /// The width and BLU sliders and the status and align-pattern controls are refreshed.
        /// </summary>
        internal void ResetEdgeBlendSettings()
        {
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
            // A model width of 0 is shown as EB_WIDTH_OFF rather than 0; any other width is shown
            // as is.
            paramEBWidthT.Value = (_projector.EdgeBlendTop == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendTop;
            paramEBWidthB.Value = (_projector.EdgeBlendBottom == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendBottom;
            paramEBWidthL.Value = (_projector.EdgeBlendLeft == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendLeft;
            paramEBWidthR.Value = (_projector.EdgeBlendRight == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendRight;
            // The BLU sliders take their defaults directly instead of reading back the model
            // values set above.
            paramEBBLUT.Value = paramEBBLUT.ParameterInfo.Default;
            paramEBBLUB.Value = paramEBBLUB.ParameterInfo.Default;
            paramEBBLUL.Value = paramEBBLUL.ParameterInfo.Default;
            paramEBBLUR.Value = paramEBBLUR.ParameterInfo.Default;
            paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
            paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
            paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;
            // The status and align-pattern controls read their bool back from the model.
            paramEBStatus.Value = _projector.EdgeBlendStatus;
            paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;
            // EdgeBlendReset is sent on every call, and no _internalChanging flag is raised
            // anywhere in this method.
            ExecuteCommand(ProjectorCommand.EdgeBlendReset);
        }
        /// <summary>
        /// Sets the four blanking edges to their defaults in the model, then in the controls, and
        /// sends BlankingReset on every call, without comparing with current values and without
        /// raising _internalChanging.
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
        /// Returns at once when no projector is attached. Otherwise it starts an asynchronous read
        /// of the edge-blending category, passing an AsyncStateData that carries the category and
        /// the view selected at call time, with Projector_ReadCategoryAsyncCallback as the
        /// completion callback.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_projector == null) return;
            AsyncStateData state = new AsyncStateData(CommandCategory.EdgeBlending, _selectedView, null);
            // When BeginReadCategorySettings returns true, the edge-blending pane is displayed and
            // refreshed at once, without waiting for the callback; when it returns false, neither
            // step runs.
            if (_projector.BeginReadCategorySettings(CommandCategory.EdgeBlending, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
            {
                this.DisplayTaskPaneParameters(CommandCategory.EdgeBlending);
                this.UpdateTaskPaneUI(CommandCategory.EdgeBlending);
            }
        }
        /// <summary>
        /// Turns the two BLU containers on or off together. When disabling, both are collapsed
        /// before they are disabled, so they are not left expanded; enabling leaves their expanded
        /// state as it is.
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
        /// Sends without waiting for the result. Any exception from the send is shown in a message
        /// box. The wait cursor is always restored in the finally block.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Exceptions thrown while starting the send are caught here and shown with this
                // control as owner, so callers never receive them.
                try
                {
                    _projector.BeginSendCommand(command);
                }
                catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Blocking variant with a timeout. A timeout or send error is shown in a message box.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command, int timeOut)
        {
            try
            {
                // The wait cursor stays up and the calling thread is held for the whole
                // SendCommandTimeOut call.
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    _projector.SendCommandTimeOut(command, timeOut);
                }
                catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Repeats a command while the left mouse button stays down. The control captures the mouse
        /// so button state is tracked even if the pointer leaves it. Capture is released in the
        /// finally block even when SendCommand throws, because exceptions are not caught here.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            Capture = true;
            try
            {
                // Control.MouseButtons reads the live button state, so the loop ends soon after
                // release; if the button is already up when this is called, no command is sent at
                // all.
                while ((MouseButtons & MouseButtons.Left) != 0)
                {
                    _projector.SendCommand(command);
                    // DoEvents processes pending window messages between sends, and the 100 ms
                    // sleep limits repeats to at most ten per second, slower still by however long
                    // each SendCommand takes.
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            finally
            {
                Capture = false;
            }
        }
        /// <summary>
        /// Runs callBack synchronously on the thread that owns this control's handle through
        /// Control.Invoke, blocking the caller until it finishes. When the handle does not exist
        /// yet, or the control is disposed or disposing, the call is dropped without notice and the
        /// callback never runs.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (IsHandleCreated && !IsDisposed && !Disposing)
                this.Invoke(callBack, args);
        }
        #endregion
    }
}
