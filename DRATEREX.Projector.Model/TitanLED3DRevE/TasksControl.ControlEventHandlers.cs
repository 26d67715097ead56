/*
 * Turns clicks, mouse presses and value changes on the task pane into commands and parameter
 * writes for `_selectedProjector`, using step sizes and options from `_appSettings`. Lens buttons
 * send motion commands while held and `LensStop` on release. Apply buttons copy only changed or
 * validated values into the projector object and then write them. `Paramater_ValueChanged` is the
 * shared handler for parameter controls: it maps the control's `Parameter` command to a projector
 * property, assigns the cast value and starts a write for that command. The other value-changed
 * handlers only refresh a pane category through `UpdateTaskPaneUI`, or lock the view while the
 * projector resets or reboots.
 */
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DRevE
{
    public partial class TasksControl: System.Windows.Forms.UserControl, ITasksControl
    {
        #region lens shifting

        /// <summary>
        /// Releasing the zoom button sends `LensStop`, so zoom motion lasts only while the button
        /// is held down.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Starts the focus moving toward near as soon as the button is pressed. The motion
        /// continues until `buttonFocus_MouseUp` or `buttonFocusStop_Click` sends `LensStop`.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Starts the focus moving toward far on press. It is stopped the same way as focus near,
        /// by a release or the stop button.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Explicit stop for focus motion. It sends the same `LensStop` command as every other stop
        /// and release handler here, so it halts whatever lens motion is in progress, not only
        /// focus.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Shared release handler for the focus buttons. It ends the hold-to-move motion started by
        /// either focus press.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Explicit stop for zoom, using the shared `LensStop` command.
        /// </summary>
        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Sends the zoom calibration command on its own, straight away.
        /// `buttonLensCalibrate_Click` can queue the same command together with others.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        /// <summary>
        /// Sends the focus calibration command on its own, separately from the combined calibrate
        /// button.
        /// </summary>
        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        /// <summary>
        /// A nudge is a single step per click, with no matching stop. Its size comes from
        /// `_appSettings.LensNudgeSize` at the moment of the click, so changing that setting
        /// affects the next nudge.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Same single-step nudge, toward the left, sized by `LensNudgeSize`.
        /// </summary>
        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Same single-step nudge, toward the right, sized by `LensNudgeSize`.
        /// </summary>
        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Same single-step nudge, downward, sized by `LensNudgeSize`.
        /// </summary>
        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Sends the one-shot `LensCentre` command. No stop is needed afterwards.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        /// <summary>
        /// General stop button for the lens. It sends the same `LensStop` as the release handlers.
        /// </summary>
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Hold-to-move pattern: pressing starts continuous lens motion at
        /// `_appSettings.LensMoveSpeed`, and the matching MouseUp handler sends `LensStop`. If the
        /// release event is never received, only a stop button halts the lens.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Starts continuous leftward lens motion at the configured move speed until release or
        /// stop.
        /// </summary>
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Starts continuous rightward lens motion at the configured move speed until release or
        /// stop.
        /// </summary>
        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Starts continuous downward lens motion at the configured move speed until release or
        /// stop.
        /// </summary>
        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Stop button for the directional lens motion. It sends the same `LensStop` as every
        /// release handler.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// The four directional MouseUp handlers all send `LensStop`, which ends the motion started
        /// by the matching MouseDown.
        /// </summary>
        private void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Ends leftward motion on release.
        /// </summary>
        private void buttonLensLeft_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Ends rightward motion on release.
        /// </summary>
        private void buttonLensRight_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Ends downward motion on release.
        /// </summary>
        private void buttonLensDown_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Shows the settings that the calibrate button reads: the `LensCalibrate*` flags and
        /// possibly the speed and nudge size used above.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Combined calibration. Each step is sent only if its flag in `_appSettings` is true,
        /// always in the order focus, zoom, centre. If all three flags are false, the click sends
        /// nothing.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            // These calls use `BeginSendCommand` rather than the `SendCommand` used by the single
            // calibrate buttons, so the steps are started one after another without this handler
            // waiting in between.
            if (_appSettings.LensCalibrateFocus)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);

            if (_appSettings.LensCalibrateZoom)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);

            // The centre step sends `ProjectorCommand.LensCenter`, which is not the `LensCentre`
            // value sent by `buttonLensCentre_Click`.
            if (_appSettings.LensCalibrateCentre)
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
        }

        /// <summary>
        /// Stores the current lens position in the memory slot chosen in `nudLensMemory`.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // Casting the decimal `Value` to `int` truncates toward zero, so a value of 3.0
            // selects slot 3. The slot range is whatever the numeric control's limits allow.
            var memory = ((int)nudLensMemory.Value);
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memory);
        }

        /// <summary>
        /// Recalls the lens position stored in the slot chosen in `nudLensMemory`. It reads the
        /// slot the same way as the save handler.
        /// </summary>
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            // Uses the same truncating conversion as the save handler, so save and recall address
            // the same slot for the same control value.
            var memory = ((int)nudLensMemory.Value);
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memory);
        }

        #endregion lens shifting

        // button delegate to apply edgeblend dimensions
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            // Collects only the array settings whose control value differs from the projector's
            // current property. Unchanged settings are neither reassigned nor written.
            var commands = new List<ProjectorCommand>();

            // Each check updates the projector property before queuing its command, because
            // `BeginWriteParameter` is given only the command list and sends the values currently
            // held on the projector object. The queue order is height, width, horizontal position,
            // vertical position. For example, if only the width changes from 1 to 2, the list
            // holds just `ArrayWidth`.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                commands.Add(ProjectorCommand.ArrayHeight);
            }
            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                commands.Add(ProjectorCommand.ArrayWidth);
            }
            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                commands.Add(ProjectorCommand.ArrayHSet);
            }
            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                commands.Add(ProjectorCommand.ArrayVSet);
            }
            // When no value has changed, nothing is sent, not even the blank lock commands.
            if (commands.Count > 0)
            {
                // The array writes are issued between a `BlankLock` "on" and a `BlankLock` "off"
                // command, and all of the changed commands go to a single `BeginWriteParameter`
                // call.
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(commands.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        // button delegate to apply the primary lan configuration
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // The three LAN commands are always written together, in the order IP, subnet, DHCP,
            // even if only one of them was edited.
            var param = new ProjectorCommand[3] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            IPAddress address;

            // Both the IP and the subnet text must parse as an `IPAddress` before anything is
            // assigned. On the first failure a warning is shown and the handler returns, so no
            // projector property changes and nothing is written. The check runs even when DHCP has
            // made the fields read-only.
            if (!IPAddress.TryParse(paramLanIP.Value, out address) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            if (!IPAddress.TryParse(paramLanSubnet.Value, out address) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The projector properties are assigned only after both checks pass, so the projector
            // object never holds half-validated LAN settings.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            _selectedProjector.BeginWriteParameter(param);
        }

        // button delegate to apply the control lan configuration
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            // Mirrors the LAN apply handler for the control network: the same validation,
            // assignment order and single three-command write, using the Control* fields and
            // commands.
            var param = new ProjectorCommand[3] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            IPAddress address;

            // The IP is checked before the subnet. An invalid IP returns at once, so the subnet
            // warning appears only after the IP is valid.
            if (!IPAddress.TryParse(paramControlIP.Value, out address))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            if (!IPAddress.TryParse(paramControlSubnet.Value, out address))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Assigned only after both addresses parse. `BeginWriteParameter` then sends these
            // three values.
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;
            _selectedProjector.BeginWriteParameter(param);
        }

        /// <summary>
        /// Fills the eight-value `Tcgd1Data` array in place and then writes it with one command.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // The array layout is x then y for each of green, red, blue and white: indices 0–1
            // green, 2–3 red, 4–5 blue, 6–7 white. Each decimal control value is narrowed to
            // `float`.
            _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;

            // The write happens only after all eight entries are set, so the projector always
            // receives a complete set from this click.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        /// <summary>
        /// Same layout and write as the TCGD1 handler, applied to `Tcgd2Data` and the `nud…2`
        /// controls.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _selectedProjector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _selectedProjector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _selectedProjector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _selectedProjector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _selectedProjector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _selectedProjector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _selectedProjector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;

            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2Data);
        }

        /// <summary>
        /// Same eight-value layout as the TCGD handlers, written to `McgdData`, but only after
        /// confirmation.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes returns before the array is touched, so cancelling leaves
            // both the projector object and the device unchanged.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // Entries 0–7 follow the green, red, blue, white x/y order used for the TCGD arrays.
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;

            _selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }

        /// <summary>
        /// Factory reset runs only when the user answers Yes. No and Cancel both do nothing.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The view is marked busy and locked before the reset command is started.
                // `TimeStamp` records when the lock began, and `LockInterval` is set to 300,
                // compared with 40 for the system-config reboot below.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;

                // The selected panel is disabled only when the Setup category is showing. Other
                // categories keep their panel enabled.
                if (_selectedcategory == CommandCategory.Setup)
                    panelGroupContainer.SelectedPanel.Enabled = false;

                // The reset is started with `BeginSendCommand`, after the view has been locked, so
                // the lock is already in place when the command goes out.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }

        #region Parameter event delegates

        // internal parameter value changed event delegate
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // Returns while `_internalChanging` is true, so control values set while that flag is
            // on never turn into projector writes.
            if (_internalChanging) return;

            // With no projector selected, changes are ignored and nothing is written.
            if (_selectedProjector != null)
            {
                // `commit` stays true for every handled case. Only the default branch clears it,
                // so commands not listed here are never written.
                bool commit = true;
                // `sender` is cast to `ParameterControl`. Its `Parameter` picks the case, and its
                // `Value` is cast to the property's type: `int`, `bool` or an enum.
                var param = sender as ParameterControl;

                // If a cast or a property setter throws, the `catch` below receives it and
                // `BeginWriteParameter` is not reached, so nothing is written for that change.
                try
                {
                    switch (param.Parameter)
                    {
                        // The 2D and 3D input controls both set the same `Input` property. The
                        // write is then issued with whichever of the two commands the control
                        // carries.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)param.Value;
                            break;

                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)param.Value;
                            break;

                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)param.Value;
                            break;

                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)param.Value;
                            break;

                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma)param.Value;
                            break;

                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)param.Value;
                            break;

                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)param.Value;
                            break;

                        case ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)param.Value;
                            break;

                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)param.Value;
                            break;

                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)param.Value;
                            break;

                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)param.Value;
                            break;

                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)param.Value;
                            break;

                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)param.Value;
                            break;

                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)param.Value;
                            break;

                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)param.Value;
                            break;

                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)param.Value;
                            break;

                        case ProjectorCommand.RedDmd:
                            _selectedProjector.RedDMD = (bool)param.Value;
                            break;

                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (bool)param.Value;
                            break;

                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (bool)param.Value;
                            break;

                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)param.Value;
                            break;

                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)param.Value;
                            break;

                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)param.Value;
                            break;

                        case ProjectorCommand.GeometryEngine:
                            _selectedProjector.GeometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)param.Value;
                            break;

                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)param.Value;
                            break;

                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)param.Value;
                            break;

                        case ProjectorCommand.PinBarrel:
                            _selectedProjector.PinBarrel = (int)param.Value;
                            break;

                        // For every corner pair, a change to either the X or the Y control
                        // rebuilds the whole `Point` from both controls. For example, editing UL Y
                        // to 5 while UL X shows 10 sets `Corner4UL` to (10, 5). The write uses the
                        // X or Y command that triggered it.
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;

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
                            _selectedProjector.Rotation = (int)param.Value;
                            break;

                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (WarpSlot)param.Value;
                            break;

                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)param.Value;
                            break;

                        // The control's enum ordinal is shifted up by one before it is stored. A
                        // control value of 0 becomes `FrameMultiplier3D` 1, and a control value of
                        // 2 becomes 3.
                        case ProjectorCommand.FrameMultiplier3D:
                            var setting = (FrameMultiplier3D)param.Value;
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)(((int)setting) + 1);
                            break;

                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)param.Value;
                            break;

                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)param.Value;
                            break;

                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)param.Value;
                            break;

                        case ProjectorCommand.SynchPolarity3D:
                            _selectedProjector.SynchPolarity3D = (SynchPolarity3D)param.Value;
                            break;

                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)param.Value;
                            break;

                        // The lamp-2 and lamp-4 mode controls share the single `LampMode`
                        // property.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (int)param.Value;
                            break;

                        // Lamp power has a lower bound that depends on the model: `Math.Max`
                        // raises any smaller value to the floor and leaves larger values
                        // unchanged.
                        case ProjectorCommand.LampPower:
                            var lampPower = (int)param.Value;
                            // For the two `ModelType` values tested here the floor is 60, and for
                            // all other models it is 85. For example, 40 becomes 60 on those two
                            // models and 85 elsewhere, while 95 stays 95 on both.
                            if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                                _selectedProjector.LampPower = Math.Max(lampPower, 60);
                            else
                                _selectedProjector.LampPower = Math.Max(lampPower, 85);
                            break;

                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation)param.Value;
                            break;

                        case ProjectorCommand.DviBoostEq:
                            _selectedProjector.DviBoostEq = (bool)param.Value;
                            break;

                        case ProjectorCommand.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace = (DigitalColorSpace)param.Value;
                            break;

                        case ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = (DigitalRange)param.Value;
                            break;

                        case ProjectorCommand.DviPort:
                            _selectedProjector.DviPort = (DviPort)param.Value;
                            break;

                        case ProjectorCommand.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace = (ComponentColorSpace)param.Value;
                            break;

                        case ProjectorCommand.ComponentSyncType:
                            _selectedProjector.ComponentSyncType = (ComponentSyncType)param.Value;
                            break;

                        case ProjectorCommand.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = (Stream3GSDI)param.Value;
                            break;

                        // The shutter property is assigned only when the value differs from the
                        // projector's current state. However, `commit` stays true, so
                        // `BeginWriteParameter(Shutter)` still runs when they are equal.
                        case ProjectorCommand.Shutter:
                            var shutter = (bool)param.Value;
                            if (shutter != _selectedProjector.Shutter)
                                _selectedProjector.Shutter = shutter;
                            break;

                        // Power follows the same rule as the shutter: the property is assigned
                        // only on a change, and the write is started either way.
                        case ProjectorCommand.Power:
                            var power = (bool)param.Value;
                            if (power != _selectedProjector.Power)
                                _selectedProjector.Power = power;
                            break;

                        case ProjectorCommand.Gamut:
                            _selectedProjector.GamutTable = (Gamut)param.Value;
                            break;

                        case ProjectorCommand.FormatterPattern:
                            _selectedProjector.FormatterPattern = (FormatterPattern)param.Value;
                            break;

                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendL = (int)param.Value; break;

                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (int)param.Value; break;

                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (int)param.Value; break;

                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (int)param.Value; break;

                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (int)param.Value; break;

                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (int)param.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (int)param.Value;
                            break;

                        // The reduced edge-blend points work like the 4-corner pairs: either
                        // coordinate's control rebuilds the full `Point` from its X and Y
                        // controls, for each of points 1 to 4.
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
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)param.Value;
                            break;

                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (bool)param.Value; break;

                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (int)param.Value; break;

                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)param.Value; break;

                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)param.Value; break;

                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInput)param.Value; break;

                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (PipMode)param.Value; break;

                        case ProjectorCommand.PipSize:
                            _selectedProjector.PipSize = (PipSize)param.Value; break;

                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)param.Value; break;

                        case ProjectorCommand.PipHPosition:
                            _selectedProjector.PipHposition = (int)param.Value; break;

                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (int)param.Value; break;

                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (int)param.Value; break;

                        case ProjectorCommand.LumaSharpness:
                            _selectedProjector.LtiLevel = (LumaSharpness)param.Value; break;

                        case ProjectorCommand.ChromaSharpness:
                            _selectedProjector.CtiLevel = (ChromaSharpness)param.Value; break;

                        case ProjectorCommand.RecursiveNR:
                            _selectedProjector.TrnrLevel = (RecursiveNR)param.Value; break;

                        case ProjectorCommand.MosquitoNR:
                            _selectedProjector.MnrLevel = (MosquitoNR)param.Value; break;

                        case ProjectorCommand.CCSEnabled:
                            _selectedProjector.CcsEnabled = (bool)param.Value; break;

                        case ProjectorCommand.Latency:
                            _selectedProjector.Latency = (Latency)param.Value; break;

                        case ProjectorCommand.SCurvePower:
                            _selectedProjector.ScurvePower = (int)param.Value; break;

                        // Changing the system configuration also locks the view as "Rebooting..."
                        // with a `LockInterval` of 40, stamped with the current time. The lock is
                        // applied before the write below is started.
                        case ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig)param.Value;
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;

                            // As with factory reset, the selected panel is disabled only while the
                            // Setup category is showing.
                            if (_selectedcategory == CommandCategory.Setup)
                                panelGroupContainer.SelectedPanel.Enabled = false;
                            break;

                        case ProjectorCommand.SizePosEnable:
                            _selectedProjector.SizePosistionEnable = (bool)param.Value; break;

                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)param.Value; break;

                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (bool)param.Value; break;

                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (int)param.Value; break;

                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (int)param.Value; break;

                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (bool)param.Value; break;

                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (int)param.Value; break;

                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (int)param.Value; break;

                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (int)param.Value; break;

                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (int)param.Value; break;

                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (int)param.Value; break;

                        case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)param.Value; break;

                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (int)param.Value; break;

                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (bool)param.Value; break;

                        // Commands without a case leave the projector untouched and are never
                        // written.
                        default:
                            commit = false;
                            break;
                    }

                    // The write is started after the property has been assigned, because it sends
                    // the projector's current value for `param.Parameter`.
                    if (commit)
                        _selectedProjector.BeginWriteParameter(param.Parameter);
                }
                catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            }
        }

        // enables widgets in LAN configuration when DHCP is turned on/off
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            // The condition is true only when the control is both enabled and checked, for example
            // enabled with DHCP on. A disabled control gives false, leaving the fields editable.
            var val = paramLanDHCP.Enabled && paramLanDHCP.Value ? true : false;

            paramLanIP.ReadOnly = val;
            paramLanSubnet.ReadOnly = val;
        }

        // enables widgets in Control configuration when DHCP is turned on/off
        private void ParamControlLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            // The fields become read-only only when the DHCP control is both enabled and on.
            var val = paramControlDHCP.Enabled && paramControlDHCP.Value ? true : false;

            paramControlIP.ReadOnly = val;
            paramControlSubnet.ReadOnly = val;
        }

        // value changed event delegate for edgeblend position
        private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the pane only, with no write to the projector.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        // value changed event delegate for edgeblend position
        private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the pane only, with no write to the projector.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        // value changed event delegate for edgeblend array property
        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the pane only, with no write to the projector.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        // value changed event delegate for edgeblend array property
        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the pane only, with no write to the projector.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        // value changed event delegate for input
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            // The Input pane is refreshed first, and then the projector's category cache is reset.
            // This handler assumes `_selectedProjector` is not null.
            UpdateTaskPaneUI(CommandCategory.Input);

            _selectedProjector.ResetCategoryCache();
            // The warning applies only to 3D projectors, whose input control value is cast to
            // `Input3D`.
            if (_selectedProjector.Is3DProjector)
            {
                var input = (Input3D)paramInput.Value;

                // Only the three inputs listed here trigger the notice that edge blend and PIP are
                // unavailable. The message is informational: the input change itself is not
                // blocked or reverted.
                if (input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe)
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        // value changed event delegate for warp mode
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the Warp category so the pane matches the selected warp mode. No value is
            // written here.
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        // value changed event delegate for system config
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the SystemConfig category only. The write and the reboot lock come from
            // the `SystemConfig` case in `Paramater_ValueChanged`.
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        // value changed event delegate for gamut
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the Color category after a gamut change. The gamut value itself is written
            // through the `Gamut` case of the shared handler.
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        #endregion Parameter event delegates
    }
}
