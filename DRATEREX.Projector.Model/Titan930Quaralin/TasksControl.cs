/*
 * Turns clicks and value changes on the projector task panel into commands and parameter writes on
 * _selectedProjector. Lens buttons send commands at once. Press-and-hold buttons start motion on
 * mouse-down and send LensStop on mouse-up or a Stop click, with speed, nudge size and calibration
 * choices read from _appSettings at each click. Every parameter control goes through one
 * ValueChanged handler, which maps the control's ProjectorCommand to a projector property, sets
 * it, then starts a write of that one parameter unless _internalChanging is set. Grouped actions
 * (array dimensions, LAN and control network, colour data) set several properties first and then
 * write them as a batch. Factory reset and system-config changes lock _selectedView with busy text
 * and can disable the Setup panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Projector.Model;

namespace DRATEREX.Projector.Model.Titan930Quaralin
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private Methods

        #region Control Events

        #region CONTROL_JOYSTICK

        /// <summary>
        /// Releasing the zoom button stops the lens with the same LensStop that every stop button
        /// and mouse-up handler in this panel sends.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Starts a focus move that continues until LensStop is sent by buttonFocus_MouseUp or the
        /// focus Stop button. No speed argument is passed, unlike the lens shift buttons.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Mirror of the near-focus handler; the move lasts until a LensStop follows.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Stops any lens motion, not only focus, because LensStop carries no axis.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Mouse-up half of the press-and-hold focus pattern; pairs with the FocusNear and FocusFar
        /// mouse-down handlers.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Same LensStop as the focus stop, so it also halts a shift or focus move in progress.
        /// </summary>
        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Sent with SendCommand on its own, whereas the combined calibrate button queues its steps
        /// with BeginSendCommand.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        /// <summary>
        /// Single focus calibration, independent of the LensCalibrateFocus setting that only the
        /// combined calibrate button reads.
        /// </summary>
        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        /// <summary>
        /// A nudge is one step sized by _appSettings.LensNudgeSize, read at each click, so a
        /// changed setting applies on the next click. No stop command is needed afterwards.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Same single-step nudge as the up button, using the same LensNudgeSize.
        /// </summary>
        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Sends a single centring command; no stop is paired with it.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        /// <summary>
        /// General stop for the lens shift group; any lens motion ends.
        /// </summary>
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Press-and-hold pattern: mouse-down starts a continuous move at
        /// _appSettings.LensMoveSpeed and the matching MouseUp handler below sends LensStop, so the
        /// lens moves only while the button is held.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Same press-and-hold move as the up button, stopped by buttonLensLeft_MouseUp.
        /// </summary>
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Same press-and-hold move, stopped by buttonLensRight_MouseUp.
        /// </summary>
        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Same press-and-hold move, stopped by buttonLensDown_MouseUp.
        /// </summary>
        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Explicit stop for the shift buttons, for when a move needs ending without a mouse-up.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Ends the move started on mouse-down; all four direction buttons stop with the same
        /// command.
        /// </summary>
        private void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensLeft_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensRight_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensDown_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Stores the current lens position in the memory slot shown in nudLensMemory. The cast to
        /// int drops any fractional part, so 3.7 would give slot 3.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int position = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, position);
        }

        /// <summary>
        /// Settings are handled by _appSettings; the panel keeps no lens settings of its own.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Each step enabled in _appSettings is queued with BeginSendCommand in a fixed order:
        /// focus, zoom, then centring. The flags are independent, and with all three false the
        /// click sends nothing. Example: focus off, zoom and centre on queues CalibrateZoom then
        /// LensCenter.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus)
            {
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            }
            if (_appSettings.LensCalibrateZoom)
            {
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            }
            if (_appSettings.LensCalibrateCentre)
            {
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
            }
        }

        /// <summary>
        /// Reads the same slot control as the save button, so one number both stores and recalls a
        /// position.
        /// </summary>
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int position = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, position);
        }

        #endregion CONTROL_JOYSTICK

        #region RESET_DEFAULTS

        /// <summary>
        /// Only Yes proceeds; No, Cancel and closing the dialog all leave the projector untouched.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                // The view is locked with busy text before the command goes out. LockInterval is
                // 40, and TimeStamp is set to now at the same moment, so the lock and its start
                // time are recorded together.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 40;
                _selectedView.TimeStamp = DateTime.Now;

                // The selected panel is disabled only while the Setup category is showing; in any
                // other category it stays enabled.
                if (_selectedcategory == CommandCategory.Setup)
                {
                    this.panelGroupContainer.SelectedPanel.Enabled = false;
                }
                // Queued only after the view is locked, so the lock is in place before the reset
                // starts.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }

        #endregion RESET_DEFAULTS

        #region PARAMETERS

        /// <summary>
        /// One handler shared by every ParameterControl. The control's Parameter picks which
        /// projector property receives its Value, and that same command is then written.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is true every change is ignored, so values set under that
            // flag are never written to the projector.
            if (_internalChanging)
            {
                return;
            }
            // With no projector selected the change is dropped without a message.
            if (_selectedProjector != null)
            {
                // write stays true for every listed case, including Shutter and Power when their
                // value did not change; only the default case clears it.
                bool write = true;
                // Each case casts input.Value to the type its property expects (int, bool or the
                // named enum), so a control must hold a value of a matching type.
                var input = sender as ParameterControl;
                // A cast or setter that throws jumps to the catch below. The write for that change
                // is then not started and the error is shown.
                try
                {
                    ProjectorCommand cmd = input.Parameter;
                    switch (cmd)
                    {
                        // The 2D and 3D input commands both set the one Input property; the write
                        // below still uses whichever command the control carries.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)input.Value;
                            break;

                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)input.Value;
                            break;

                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)input.Value;
                            break;

                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)input.Value;
                            break;

                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma)input.Value;
                            break;

                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)input.Value;
                            break;

                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)input.Value;
                            break;

                        case ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)input.Value;
                            break;

                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)input.Value;
                            break;

                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)input.Value;
                            break;

                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)input.Value;
                            break;

                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)input.Value;
                            break;

                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)input.Value;
                            break;

                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)input.Value;
                            break;

                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)input.Value;
                            break;

                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)input.Value;
                            break;

                        case ProjectorCommand.RedDmd:
                            _selectedProjector.RedDMD = (bool)input.Value;
                            break;

                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (bool)input.Value;
                            break;

                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (bool)input.Value;
                            break;

                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)input.Value;
                            break;

                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)input.Value;
                            break;

                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)input.Value;
                            break;

                        case ProjectorCommand.GeometryEngine:
                            _selectedProjector.GeometryEngine = (GeometryEngine)input.Value;
                            break;

                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)input.Value;
                            break;

                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)input.Value;
                            break;

                        case ProjectorCommand.PinBarrel:
                            _selectedProjector.PinBarrel = (int)input.Value;
                            break;

                        // Either axis of a corner rebuilds the whole point from both its X and Y
                        // controls, so the stored point is always the current pair. Example:
                        // changing UL X to 12 while UL Y shows 5 sets Corner4UL to (12, 5), and
                        // the write uses Corner4ULX.
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;

                        // Same paired X/Y rule as the upper-left corner.
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;

                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;

                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;

                        case ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = (int)input.Value;
                            break;

                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (WarpSlot)input.Value;
                            break;

                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)input.Value;
                            break;

                        // The control's value is shifted up by one before it is stored. Example: a
                        // control holding the member with underlying value 0 sets
                        // FrameMultiplier3D to the member with value 1.
                        case ProjectorCommand.FrameMultiplier3D:
                            FrameMultiplier3D fm = (FrameMultiplier3D)input.Value;
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)(int)(fm + 1);
                            break;

                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)input.Value;
                            break;

                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)input.Value;
                            break;

                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)input.Value;
                            break;

                        case ProjectorCommand.SynchPolarity3D:
                            _selectedProjector.SynchPolarity3D = (SynchPolarity3D)input.Value;
                            break;

                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)input.Value;
                            break;

                        // Both lamp-mode commands set the single LampMode property.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (int)input.Value;
                            break;

                        // LampPower is raised to a floor: 60 for Lightning2D and Lightning3D
                        // models, 85 for every other model. Higher values pass unchanged. Example:
                        // 50 becomes 60 on a Lightning model and 85 otherwise, while 90 stays 90.
                        case ProjectorCommand.LampPower:
                            int lvalue = (int)input.Value;
                            if (_selectedProjector.Information.ModelID == ModelType.Lightning2D
                                || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                            {
                                _selectedProjector.LampPower = Math.Max(lvalue, 60);
                            }
                            else
                            {
                                _selectedProjector.LampPower = Math.Max(lvalue, 85);
                            }
                            break;

                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation)input.Value;
                            break;

                        case ProjectorCommand.DviBoostEq:
                            _selectedProjector.DviBoostEq = (bool)input.Value;
                            break;

                        case ProjectorCommand.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace = (DigitalColorSpace)input.Value;
                            break;

                        case ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = (DigitalRange)input.Value;
                            break;

                        case ProjectorCommand.DviPort:
                            _selectedProjector.DviPort = (DviPort)input.Value;
                            break;

                        case ProjectorCommand.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace = (ComponentColorSpace)input.Value;
                            break;

                        case ProjectorCommand.ComponentSyncType:
                            _selectedProjector.ComponentSyncType = (ComponentSyncType)input.Value;
                            break;

                        case ProjectorCommand.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = (Stream3GSDI)input.Value;
                            break;

                        // The property is assigned only when it differs from the projector's
                        // current shutter state. write stays true either way, so
                        // BeginWriteParameter still runs for an unchanged value.
                        case ProjectorCommand.Shutter:
                            bool shutt = (bool)input.Value;
                            if (shutt != _selectedProjector.Shutter)
                            {
                                _selectedProjector.Shutter = shutt;
                            }
                            break;

                        // Same compare-before-set as Shutter: an equal value skips the assignment
                        // but still reaches the write.
                        case ProjectorCommand.Power:
                            bool power = (bool)input.Value;
                            if (power != _selectedProjector.Power)
                            {
                                _selectedProjector.Power = power;
                            }
                            break;

                        // The Gamut command sets GamutTable, a property with a different name.
                        case ProjectorCommand.Gamut:
                            _selectedProjector.GamutTable = (Gamut)input.Value;
                            break;

                        case ProjectorCommand.FormatterPattern:
                            _selectedProjector.FormatterPattern = (FormatterPattern)input.Value;
                            break;

                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)input.Value;
                            break;

                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendL = (int)input.Value;
                            break;

                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (int)input.Value;
                            break;

                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (int)input.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (int)input.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (int)input.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (int)input.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (int)input.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (int)input.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (int)input.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (int)input.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (int)input.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (int)input.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (int)input.Value;
                            break;

                        // Same paired rule as the corners: each reduced blend point is built from
                        // both its X and Y controls, so either axis command sends the full point.
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                            _selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(paramEBBLURTLX1.Value, paramEBBLURTLY1.Value);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX2:
                        case ProjectorCommand.EdgeBlendBLUY2:
                            _selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(paramEBBLURTRX2.Value, paramEBBLURTRY2.Value);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX3:
                        case ProjectorCommand.EdgeBlendBLUY3:
                            _selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(paramEBBLURBLX3.Value, paramEBBLURBLY3.Value);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX4:
                        case ProjectorCommand.EdgeBlendBLUY4:
                            _selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(paramEBBLURBRX4.Value, paramEBBLURBRY4.Value);
                            break;

                        case ProjectorCommand.EdgeBlendBlending:
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)input.Value;
                            break;

                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (bool)input.Value;
                            break;

                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (int)input.Value;
                            break;

                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)input.Value;
                            break;

                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)input.Value;
                            break;

                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInput)input.Value;
                            break;

                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (PipMode)input.Value;
                            break;

                        case ProjectorCommand.PipSize:
                            _selectedProjector.PipSize = (PipSize)input.Value;
                            break;

                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)input.Value;
                            break;

                        case ProjectorCommand.PipHPosition:
                            _selectedProjector.PipHposition = (int)input.Value;
                            break;

                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (int)input.Value;
                            break;

                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (int)input.Value;
                            break;

                        // The luma, chroma and noise-reduction commands set LtiLevel, CtiLevel,
                        // TrnrLevel and MnrLevel, properties named differently from their
                        // commands.
                        case ProjectorCommand.LumaSharpness:
                            _selectedProjector.LtiLevel = (LumaSharpness)input.Value;
                            break;

                        case ProjectorCommand.ChromaSharpness:
                            _selectedProjector.CtiLevel = (ChromaSharpness)input.Value;
                            break;

                        case ProjectorCommand.RecursiveNR:
                            _selectedProjector.TrnrLevel = (RecursiveNR)input.Value;
                            break;

                        case ProjectorCommand.MosquitoNR:
                            _selectedProjector.MnrLevel = (MosquitoNR)input.Value;
                            break;

                        case ProjectorCommand.CCSEnabled:
                            _selectedProjector.CcsEnabled = (bool)input.Value;
                            break;

                        case ProjectorCommand.Latency:
                            _selectedProjector.Latency = (Latency)input.Value;
                            break;

                        case ProjectorCommand.SCurvePower:
                            _selectedProjector.ScurvePower = (int)input.Value;
                            break;

                        // A SystemConfig change locks the view with a rebooting message, the same
                        // way as the factory reset, and disables the Setup panel if that category
                        // is showing. The parameter itself is written after the switch, like every
                        // other case.
                        case ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig)input.Value;
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;

                            if (_selectedcategory == CommandCategory.Setup)
                            {
                                this.panelGroupContainer.SelectedPanel.Enabled = false;
                            }
                            break;

                        case ProjectorCommand.SizePosEnable:
                            _selectedProjector.SizePosistionEnable = (bool)input.Value;
                            break;

                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)input.Value;
                            break;

                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (bool)input.Value;
                            break;

                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (int)input.Value;
                            break;

                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (int)input.Value;
                            break;

                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (bool)input.Value;
                            break;

                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (int)input.Value;
                            break;

                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (int)input.Value;
                            break;

                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (int)input.Value;
                            break;

                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (int)input.Value;
                            break;

                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (int)input.Value;
                            break;

                        case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)input.Value;
                            break;

                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (int)input.Value;
                            break;

                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (bool)input.Value;
                            break;

                        // Commands not listed, including the array dimensions and network values,
                        // leave write false, so no write is started here.
                        default:
                            write = false;
                            break;
                    }
                    // Only the control's own command is written: one parameter per change.
                    if (write)
                    {
                        _selectedProjector.BeginWriteParameter(input.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Only refreshes the EdgeBlend category. The array values reach the projector only through
        /// buttonEBApplyDimensions_Clicked.
        /// </summary>
        private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Same EdgeBlend refresh; nothing is sent.
        /// </summary>
        private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Same EdgeBlend refresh; the height is sent only when the apply button is clicked.
        /// </summary>
        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Same EdgeBlend refresh; the width is sent only when the apply button is clicked.
        /// </summary>
        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Refreshes the Input category first and then resets the projector's category cache, in
        /// that order, before the 3D check below.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();

            // On a 3D projector, warn the user that edge blend and PIP are not
            // avaialble for some inputs.
            if (_selectedProjector.Is3DProjector)
            {
                // paramInput.Value is read as an Input3D here. The warning is advisory: the input
                // change is neither blocked nor undone.
                Input3D input = (Input3D)paramInput.Value;
                if (input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe)
                {
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Refreshes the Warp category so the panel follows the new warp mode.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        /// <summary>
        /// Refreshes the SystemConfig category; the reboot lock comes from the SystemConfig case of
        /// the shared parameter handler.
        /// </summary>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Refreshes the SizePosition category, as the aspect-lock handler also does.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// Refreshes the Lamps category after a compensation-mode change.
        /// </summary>
        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        #endregion PARAMETERS

        #region EDGE_BLEND

        /// <summary>
        /// Compares each of the four array values with the projector's and copies only those that
        /// differ, adding one command per change. Example: if only the width differs (2 on the
        /// projector, 3 in the control), the list holds just ArrayWidth.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            if (_selectedProjector.ArrayHeight != this.paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = this.paramEBArrayHeight.Value;
                commands.Add(ProjectorCommand.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != this.paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = this.paramEBArrayWidth.Value;
                commands.Add(ProjectorCommand.ArrayWidth);
            }

            if (_selectedProjector.ArrayHSet != this.paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = this.paramEBHPosition.Value;
                commands.Add(ProjectorCommand.ArrayHSet);
            }

            if (_selectedProjector.ArrayVSet != this.paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = this.paramEBVPosition.Value;
                commands.Add(ProjectorCommand.ArrayVSet);
            }

            // With no differences nothing is sent, not even the blank lock. Otherwise the batch
            // write is placed between BlankLock "on" and "off" commands.
            if (commands.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(commands.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        #endregion EDGE_BLEND

        #region NETWORK_SETTINGS

        /// <summary>
        /// Both strings must parse with IPAddress.TryParse before anything is stored. The parsed
        /// result is discarded, and the original text is what the projector receives.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // Validate IP address
            IPAddress ip;
            // The first failure shows a message and returns, leaving the projector's Lan
            // properties unchanged.
            if (!IPAddress.TryParse(paramLanIP.Value, out ip) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!IPAddress.TryParse(paramLanSubnet.Value, out ip) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Set the network
            _selectedProjector.LanIP = this.paramLanIP.Value;
            _selectedProjector.LanSubnet = this.paramLanSubnet.Value;
            _selectedProjector.LanDHCP = this.paramLanDHCP.Value;

            // All three properties have been set, so all three commands are written as one batch,
            // whichever of them actually changed.
            ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }

        /// <summary>
        /// Same validate-then-batch flow as the LAN handler, applied to the control network
        /// properties.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            // Validate IP address
            IPAddress ip;
            // A failed parse returns before any Control property is set, so a bad subnet cannot
            // leave a new IP stored alone.
            if (!IPAddress.TryParse(paramControlIP.Value, out ip))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!IPAddress.TryParse(paramControlSubnet.Value, out ip))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Set the network
            _selectedProjector.ControlIP = this.paramControlIP.Value;
            _selectedProjector.ControlSubnet = this.paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = this.paramControlDHCP.Value;

            // IP, subnet and DHCP are always written together, in this order.
            ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }

        #endregion NETWORK_SETTINGS

        #region COLOR_GEOMETRY

        /// <summary>
        /// Fills Tcgd1Data at indices 0 to 7 as green x,y, red x,y, blue x,y and white x,y,
        /// converting each control value to float. The array must have at least eight elements. One
        /// TCGD1Data write then sends the whole set.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd1Data[0] = (float)this.nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)this.nudTCGDGY1.Value;

            _selectedProjector.Tcgd1Data[2] = (float)this.nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)this.nudTCGDRY1.Value;

            _selectedProjector.Tcgd1Data[4] = (float)this.nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)this.nudTCGDBY1.Value;

            _selectedProjector.Tcgd1Data[6] = (float)this.nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)this.nudTCGDWY1.Value;

            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        /// <summary>
        /// Same eight-value layout and float conversion as the first set, stored in Tcgd2Data and
        /// written with TCGD2Data.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd2Data[0] = (float)this.nudTCGDGX2.Value;
            _selectedProjector.Tcgd2Data[1] = (float)this.nudTCGDGY2.Value;

            _selectedProjector.Tcgd2Data[2] = (float)this.nudTCGDRX2.Value;
            _selectedProjector.Tcgd2Data[3] = (float)this.nudTCGDRY2.Value;

            _selectedProjector.Tcgd2Data[4] = (float)this.nudTCGDBX2.Value;
            _selectedProjector.Tcgd2Data[5] = (float)this.nudTCGDBY2.Value;

            _selectedProjector.Tcgd2Data[6] = (float)this.nudTCGDWX2.Value;
            _selectedProjector.Tcgd2Data[7] = (float)this.nudTCGDWY2.Value;

            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2Data);
        }

        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Check the user can really do this, advanced option
            DialogResult result = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            // Anything but Yes returns before McgdData is touched, so the stored values and the
            // projector stay as they were.
            if (result != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // Same green, red, blue, white x,y layout at indices 0 to 7 as the TCGD sets, sent
            // with one MCGDData write after confirmation.
            _selectedProjector.McgdData[0] = (float)this.nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)this.nudMCGDGY.Value;

            _selectedProjector.McgdData[2] = (float)this.nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)this.nudMCGDRY.Value;

            _selectedProjector.McgdData[4] = (float)this.nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)this.nudMCGDBY.Value;

            _selectedProjector.McgdData[6] = (float)this.nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)this.nudMCGDWY.Value;

            _selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }

        #endregion COLOR_GEOMETRY

        #endregion Control Events

        #endregion Private Methods
    }
}
