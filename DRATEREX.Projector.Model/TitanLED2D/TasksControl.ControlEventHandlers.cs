/*
 * Turns user actions on the projector panel into commands and parameter writes on
 * `_selectedProjector`. Button handlers send single commands straight away. Lens motion starts on
 * mouse down and is halted by `LensStop`, sent on mouse up or from the stop buttons. Apply buttons
 * copy groups of fields from the panel into projector properties and write them together.
 * `Paramater_ValueChanged` is the shared handler for parameter controls: it maps the sender's
 * command to one projector property, sets it, then writes that command. The remaining
 * `ValueChanged` handlers only pass a category to `UpdateTaskPaneUI`, while factory reset and
 * system configuration changes lock `_selectedView` before their command goes out.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.TitanLED2D
{
    using DRATEREX.Projector;
    using System;
    using System.Drawing;
    using System.Net;
    using System.Resources;
    using System.Windows.Forms;
    using DRATEREX.Projector.Properties;
    using System.Linq;
    using System.Collections.Generic;

    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private EventHandler Methods
        // Lens Control  
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            // Sent when the mouse button is released, so zoom motion ends as soon as the button is
            // let go. It is the same `LensStop` that every stop button and `MouseUp` handler here
            // sends, so one command halts zoom, focus and shift alike.
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Starts focusing toward near and sends nothing to end it. Stopping comes from the
        /// `LensStop` sent in `buttonFocus_MouseUp` or by one of the stop buttons.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Mirror of the near handler: starts far focusing, and `LensStop` is needed afterwards to
        /// halt it.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            // Same `LensStop` as the mouse-up handlers, so the stop button still halts motion if
            // the release was missed, for example after the pointer left the button.
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            // Sends `CalibrateZoom` unconditionally, unlike `buttonLensCalibrate_Click`, which
            // checks the app-settings flags first.
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            // Sends `CalibrateFocus` unconditionally; the settings flag `LensCalibrateFocus` is
            // consulted only by `buttonLensCalibrate_Click`.
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            // Each click moves the lens by one step of `_appSettings.LensNudgeSize`. The setting
            // is read at click time, so a changed nudge size applies from the next click.
            _selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            // Same step size as the other three nudge directions; only the command differs.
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

        // Lens Memory  
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            // Sends `LensCentre`; `buttonLensCalibrate_Click` sends the separate enum member
            // `LensCenter`.
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        // Lens Shift  
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            // Shift runs at `_appSettings.LensMoveSpeed` from the press until the matching
            // `MouseUp` handler sends `LensStop`. The speed is read on every press.
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            // Same speed setting as the other shift directions, read again on each press.
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
        }

        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            // Manual stop for shift, the same `LensStop` command the `MouseUp` handlers send.
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
        {
            // Each shift direction has its own `MouseUp` handler, and all of them send the
            // identical `LensStop`.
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

        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            // Only asks `_appSettings` to display the lens settings; nothing is sent to the
            // projector here.
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Runs only the calibrations enabled in app settings, in the fixed order focus, zoom,
        /// centre. The three checks are independent: with every flag false nothing is sent, and
        /// with focus and centre set, `CalibrateFocus` goes out and then `LensCenter`.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            // Check if the Lens needs calibrating
            if (_appSettings.LensCalibrateFocus)
            {
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            }
            // Not an else branch, so a zoom calibration is still queued even when focus
            // calibration was started just before.
            if (_appSettings.LensCalibrateZoom)
            {
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            }
            if (_appSettings.LensCalibrateCentre)
            {
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
            }
        }

        // Lens Memory
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // `nudLensMemory.Value` is a decimal and the int cast drops any fraction. For example,
            // 3 selects memory 3 and 2.7 would become 2.
            int memory = (int)nudLensMemory.Value;
            // The slot number is passed as the command argument, the same way the nudge and shift
            // handlers pass their settings.
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memory);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            // Recall reads the same slot control as save, so the number shown applies to both
            // buttons.
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memory);
        }

        // Edge Blend
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            // Collects only the dimensions whose panel value differs from the projector's current
            // value, so unchanged dimensions are not rewritten. Example: the array is 2 high and 3
            // wide and the user changes only the width to 4, so the list ends up holding just
            // `ArrayWidth`.
            List<ProjectorCommand> updatedCommands = new List<ProjectorCommand>();
            // Each dimension is compared and stored on its own. The list order is always height,
            // width, horizontal position, vertical position, whichever subset changed.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                // `BeginWriteParameter` is given only command ids, so the new value is stored on
                // the projector property before its command is added.
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                updatedCommands.Add(ProjectorCommand.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                updatedCommands.Add(ProjectorCommand.ArrayWidth);
            }

            // `ArrayHSet` and `ArrayVSet` take the position controls' values, checked the same way
            // as the array size.
            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                updatedCommands.Add(ProjectorCommand.ArrayHSet);
            }

            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                updatedCommands.Add(ProjectorCommand.ArrayVSet);
            }            
            // When nothing changed, the method ends without sending anything, `BlankLock`
            // included.
            if(updatedCommands.Count>0)
            {
                // `BlankLock` is turned on before the write call and off after it, bracketing all
                // changed dimensions, which are passed together in one `BeginWriteParameter` call.
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(updatedCommands.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // `ipAddress` serves only as the out target for `TryParse`; the parsed result is
            // discarded and the raw text is what gets stored.
            IPAddress ipAddress = null;

            // Check to see what is within our IP and subnet boxes   
            if (!IPAddress.TryParse(paramLanIP.Value, out ipAddress) || paramLanIP.Value.Split('.').Length != 4)
            {
                // On failure the handler returns before any property is set, so the projector
                // keeps its previous LAN settings. The IP is checked first, so when both fields
                // are wrong only the IP message appears.
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The same `ipAddress` variable is reused; the earlier parse result is not needed.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out ipAddress) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Both texts are stored exactly as typed, not in the normalised form `IPAddress` would
            // give.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            // The DHCP value is copied without any check, and it is written even when only the
            // addresses changed.
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            // All three LAN commands are written in one call, in the order IP, subnet, DHCP,
            // matching the properties set above.
            ProjectorCommand[] commands = { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }

        /// <summary>
        /// Same validate-then-write sequence as `buttonApplyLan_Clicked`, applied to the control
        /// interface's address, subnet and DHCP properties and commands.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress ipAddress = null;

            // Check to see what is within our IP and subnet boxes   
            if (!IPAddress.TryParse(paramControlIP.Value, out ipAddress))
            {
                // Returning here leaves every control property untouched, so a bad address never
                // reaches the projector.
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!IPAddress.TryParse(paramControlSubnet.Value, out ipAddress))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The properties are set only after both texts have parsed, so a partial update cannot
            // happen from this handler.
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            // Unlike the edge-blend apply, all three commands are always written, whether or not
            // their values changed.
            ProjectorCommand[] commands = { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            _selectedProjector.BeginWriteParameter(commands);

        }

        // Color
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // Fills the eight slots in a fixed order: the x and y values of the controls named G,
            // R, B and W, in that order. The decimal-to-float cast can round a value. `Tcgd1Data`
            // must hold at least eight elements, or an `IndexOutOfRangeException` is thrown before
            // anything is written.
            _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            // The whole array goes out with a single `TCGD1Data` command, and only after all eight
            // slots are filled.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            // Same index layout as `Tcgd1Data`, filled from the controls ending in 2 and written
            // as `TCGD2Data`.
            _selectedProjector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _selectedProjector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _selectedProjector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _selectedProjector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _selectedProjector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _selectedProjector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _selectedProjector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _selectedProjector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;           
            // One write covers all eight values of the second table.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2Data);
        }

        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Only an explicit Yes continues. No, or closing the box, returns before any
            // `McgdData` element is changed, so the projector's data object stays as it was.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }          

            // Same eight-slot order as the TCGD tables: G, R, B, W, each as an x then y pair.
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;
            // Written as a single `MCGDData` command after every slot is set.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // Lets ask if the user really wants to do this
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?",
                "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // Lock the interface untill we have rebooted the projector and it is back online
                _selectedView.BusyText = "Factory Reset...";
                // BusyText, Locked, LockInterval and TimeStamp are the same four view settings
                // used for a system configuration change in `Paramater_ValueChanged`; only the
                // busy text differs.
                _selectedView.Locked = true;
                // The 40 and the current time are stored on the view together with the lock flag.
                _selectedView.LockInterval = 40;
                _selectedView.TimeStamp = DateTime.Now;

                // Disable panel - not too sure about this yet as its only available within some categories and we change 
                // category later.
                if (_selectedcategory == CommandCategory.Setup)
                {
                    // The selected panel is disabled only when the Setup category is showing. In
                    // other categories just the view lock applies.
                    panelGroupContainer.SelectedPanel.Enabled = false;
                }

                // Begin the reset defaults command
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }
        #endregion

        #region Private Event Methods
        /// <summary>
        /// Shared handler for the parameter controls. The sender's `Parameter` command selects
        /// which projector property receives the control's value, and then that same command is
        /// written. The property is always set before the write is requested.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // While `_internalChanging` is true the change is ignored entirely: no property is set
            // and nothing is written.
            if (_internalChanging)
            {
                return;
            }
            // With no projector selected, the change is dropped without any message.
            if (_selectedProjector != null)
            {
                // `perform` stays true for every handled command and is cleared only in the
                // default branch, which decides whether the final write happens.
                bool perform = true;
                DRATEREX.Controls.ParameterControl parameter = null;
                try
                {
                    // `as` yields null for a sender that is not a `ParameterControl`. The next
                    // line then throws, and the catch below shows it, so such senders
                    // change nothing.
                    parameter = sender as DRATEREX.Controls.ParameterControl;
                    ProjectorCommand cmd = parameter.Parameter;
                    // Each branch casts `parameter.Value` to the property's type. If the value
                    // does not hold that type, the cast throws and the change is dropped with
                    // nothing written.
                    switch (cmd)
                    {
                        // Both input commands feed the one `Input` property; whichever control
                        // raised the event supplies the value.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)parameter.Value;
                            break;
                        // Test Pattern
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)parameter.Value;
                            break;
                        // Color
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)parameter.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)parameter.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma)parameter.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)parameter.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)parameter.Value;
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)parameter.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)parameter.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)parameter.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)parameter.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)parameter.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)parameter.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)parameter.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)parameter.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)parameter.Value;
                            break;
                        case ProjectorCommand.RedDmd:
                            // The three DMD flags are separate properties, each set from its own
                            // control's bool value.
                            _selectedProjector.RedDMD = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (bool)parameter.Value;
                            break;
                        // Geometry
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)parameter.Value;
                            break;
                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)parameter.Value;
                            break;
                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)parameter.Value;
                            break;
                        // Warp
                        case ProjectorCommand.GeometryEngine:
                            // The full `DRATEREX.Projector.Warp` names are written out for
                            // `GeometryEngine` and `WarpSlot`.
                            _selectedProjector.GeometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)parameter.Value;
                            break;
                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)parameter.Value;
                            break;
                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)parameter.Value;
                            break;
                        case ProjectorCommand.PinBarrel:
                            _selectedProjector.PinBarrel = (int)parameter.Value;
                            break;
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            // A change to either X or Y rebuilds the corner from both controls, so
                            // the point always pairs the current X with the current Y. Example:
                            // upper-left X set to 10 while Y shows 5 gives `Corner4UL` = (10, 5),
                            // and `Corner4ULX` is the command written.
                            _selectedProjector.Corner4UL =
                                new Point(param4CornerULX.Value,
                                          param4CornerULY.Value);
                            break;
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            // Same two-control rebuild as the upper-left corner.
                            _selectedProjector.Corner4UR =
                                new Point(param4CornerURX.Value,
                                          param4CornerURY.Value);
                            break;
                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            _selectedProjector.Corner4LL =
                                new Point(param4CornerLLX.Value,
                                          param4CornerLLY.Value);
                            break;
                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            _selectedProjector.Corner4LR =
                                new Point(param4CornerLRX.Value,
                                          param4CornerLRY.Value);
                            break;
                        case ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = (int)parameter.Value;
                            break;
                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (DRATEREX.Projector.Warp.WarpSlot)parameter.Value;
                            break;
                        // 3D
                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            FrameMultiplier3D multiplier = (FrameMultiplier3D)parameter.Value;
                            // The stored value is the control's value plus one. For example, the
                            // first entry, 0, is stored as `FrameMultiplier3D` 1, and entry 2
                            // becomes 3.
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)multiplier + 1);
                            break;
                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)parameter.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)parameter.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)parameter.Value;
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            _selectedProjector.SynchPolarity3D =
                                (SynchPolarity3D)parameter.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)parameter.Value;
                            break;
                        // Lamps
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            // The 2-lamp and 4-lamp mode controls both set the single `LampMode`
                            // property.
                            _selectedProjector.LampMode = (int)parameter.Value;
                            break;
                        case ProjectorCommand.LampPower:
                            int min;
                            int currentLampPower = (int)parameter.Value;
                            // The minimum depends on the model: 60 for `Lightning2D` and
                            // `Lightning3D`, 85 for every other model.
                            if (_selectedProjector.Information.ModelID == ModelType.Lightning2D ||
                                _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                            {
                                min = 60;
                            }
                            else
                            {
                                min = 85;
                            }
                            // The power is raised to the minimum, never lowered. For example, 50
                            // on a `Lightning2D` becomes 60, 70 on another model becomes 85, and
                            // 90 stays 90. The control itself is not updated here, so it can still
                            // show the lower number.
                            _selectedProjector.LampPower = Math.Max(currentLampPower, min);
                            break;
                        // Setup
                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation)parameter.Value;
                            break;
                        case ProjectorCommand.DviBoostEq:
                            _selectedProjector.DviBoostEq = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace =
                                (DigitalColorSpace)parameter.Value;
                            break;
                        case ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = (DigitalRange)parameter.Value;
                            break;
                        case ProjectorCommand.DviPort:
                            _selectedProjector.DviPort = (DviPort)parameter.Value;
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace =
                                (ComponentColorSpace)parameter.Value;
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            _selectedProjector.ComponentSyncType =
                                (ComponentSyncType)parameter.Value;
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = (Stream3GSDI)parameter.Value;
                            break;
                        case ProjectorCommand.Shutter:
                            bool shutter = (bool)parameter.Value;
                            // The property is assigned only when the value differs, but `perform`
                            // stays true, so `BeginWriteParameter(Shutter)` runs either way.
                            if (shutter != _selectedProjector.Shutter)
                            {
                                _selectedProjector.Shutter = shutter;
                            }
                            break;
                        case ProjectorCommand.Power:
                            bool power = (bool)parameter.Value;
                            // As with the shutter, the `Power` property is only reassigned on a
                            // real change, yet the write below is still requested.
                            if (power != _selectedProjector.Power)
                            {
                                _selectedProjector.Power = power;
                            }
                            break;
                        case ProjectorCommand.Gamut:
                            // Note the name difference: the `Gamut` command sets the `GamutTable`
                            // property.
                            _selectedProjector.GamutTable = (Gamut)parameter.Value;
                            break;
                        case ProjectorCommand.FormatterPattern:
                            _selectedProjector.FormatterPattern =
                                (FormatterPattern)parameter.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendL = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (int)parameter.Value;
                            break;
                        // BLU level
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (int)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                            // Either the X or the Y control rebuilds the point from both, and only
                            // the command of the axis that changed is written.
                            _selectedProjector.EdgeBlendBluReducedTLXY1 =
                                new Point(paramEBBLURTLX1.Value,
                                          paramEBBLURTLY1.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                        case ProjectorCommand.EdgeBlendBLUY2:
                            _selectedProjector.EdgeBlendBluReducedTRXY2 =
                                new Point(paramEBBLURTRX2.Value,
                                          paramEBBLURTRY2.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                        case ProjectorCommand.EdgeBlendBLUY3:
                            _selectedProjector.EdgeBlendBluReducedBLXY3 =
                                new Point(paramEBBLURBLX3.Value,
                                          paramEBBLURBLY3.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                        case ProjectorCommand.EdgeBlendBLUY4:
                            _selectedProjector.EdgeBlendBluReducedBRXY4 =
                                new Point(paramEBBLURBRX4.Value,
                                          paramEBBLURBRY4.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            _selectedProjector.EdgeBlendBlending =
                                (EdgeBlendBlending)parameter.Value;
                            break;
                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (int)parameter.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)parameter.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)parameter.Value;
                            break;
                        // PIP & Splitscreen
                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInput)parameter.Value;
                            break;
                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (PipMode)parameter.Value;
                            break;
                        case ProjectorCommand.PipSize:
                            _selectedProjector.PipSize = (PipSize)parameter.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)parameter.Value;
                            break;
                        case ProjectorCommand.PipHPosition:
                            _selectedProjector.PipHposition = (int)parameter.Value;
                            break;
                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (int)parameter.Value;
                            break;
                        // Image Adjustment
                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (int)parameter.Value;
                            break;
                        case ProjectorCommand.LumaSharpness:
                            // Command and property names differ in this group: `LumaSharpness`
                            // sets `LtiLevel`, `ChromaSharpness` sets `CtiLevel`, `RecursiveNR`
                            // sets `TrnrLevel`, and `MosquitoNR` sets `MnrLevel`.
                            _selectedProjector.LtiLevel = (LumaSharpness)parameter.Value;
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            _selectedProjector.CtiLevel = (ChromaSharpness)parameter.Value;
                            break;
                        case ProjectorCommand.RecursiveNR:
                            _selectedProjector.TrnrLevel = (RecursiveNR)parameter.Value;
                            break;
                        case ProjectorCommand.MosquitoNR:
                            _selectedProjector.MnrLevel = (MosquitoNR)parameter.Value;
                            break;
                        // Color Configuration
                        case ProjectorCommand.CCSEnabled:
                            _selectedProjector.CcsEnabled = (bool)parameter.Value;
                            break;
                        // Image Processing
                        case ProjectorCommand.Latency:
                            _selectedProjector.Latency = (Latency)parameter.Value;
                            break;
                        // S Curve system configuration
                        case ProjectorCommand.SCurvePower:
                            _selectedProjector.ScurvePower = (int)parameter.Value;
                            break;
                        case ProjectorCommand.SystemConfig:
                            // The view is locked inside the switch, and the `SystemConfig` write
                            // happens only after the switch, so the interface is already locked
                            // when the command is requested.
                            _selectedProjector.SystemConfig = (SystemConfig)parameter.Value;

                            // Lock the interfce during the reboot
                            _selectedView.BusyText = "Rebooting...";
                            // Same lock settings as the factory reset, with "Rebooting..." as the
                            // busy text.
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;

                            // Disable panel - not too sure about this yet as its only available within some categories and we change 
                            // category later.
                            if (_selectedcategory == CommandCategory.Setup)
                            {
                                // As in the reset handler, the panel is disabled only while the
                                // Setup category is selected.
                                panelGroupContainer.SelectedPanel.Enabled = false;
                            }

                            break;

                        // Size & Position
                        case ProjectorCommand.SizePosEnable:
                            // Note the name difference: `SizePosEnable` sets
                            // `SizePosistionEnable`.
                            _selectedProjector.SizePosistionEnable = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)parameter.Value;
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (int)parameter.Value;
                            break;
                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (int)parameter.Value;
                            break;
                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (bool)parameter.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (int)parameter.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (int)parameter.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (int)parameter.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (int)parameter.Value;
                            break;
                        case ProjectorCommand.IRAddress:
                            // The IR address is taken straight from the control as an int, with no
                            // range check in this method.
                            _selectedProjector.IrAddress = (int)parameter.Value;
                            break;
                        default:
                            // The default branch sits mid-switch, but C# matches case labels
                            // regardless of position, so the cases below it are still handled.
                            // Only commands with no case reach here, and they skip the write.
                            perform = false;
                            break;
                        case ProjectorCommand.CompensationMode:
                            // Lamp compensation settings follow the same pattern as the others:
                            // set the property, then write the command.
                            _selectedProjector.CompensationMode = (CompensationMode)parameter.Value;
                            break;
                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (int)parameter.Value;
                            break;
                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (bool)parameter.Value;
                            break;
                    }

                    if (perform)
                    {
                        // Writes only the command of the control that changed, even for point
                        // properties built from two controls. An exception thrown here is
                        // shown by the catch just like a failed cast.
                        _selectedProjector.BeginWriteParameter(parameter.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            // The four dimension handlers write nothing to the projector; they only refresh the
            // `EdgeBlend` category. Sending happens later, in `buttonEBApplyDimensions_Clicked`.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            // Same `EdgeBlend` refresh as the horizontal position handler.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            // Same `EdgeBlend` refresh; the array size is sent only when Apply is clicked.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            // Same `EdgeBlend` refresh as the other three dimension controls.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            // The Input category is refreshed first, then the projector's category cache is reset,
            // and any warning comes last.
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();

            // The warning only applies to 3D projectors, where the input control's value is read
            // as an `Input3D`.
            if (_selectedProjector.Is3DProjector)
            {
                Input3D input = (Input3D)paramInput.Value;
                // The message appears each time `MainDVI`, `SubHDMI` or `DualPipe` is chosen. It
                // is informational only: the selection is neither blocked nor reverted.
                if (input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe)
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            // A warp mode change refreshes only the `Warp` category and writes nothing here.
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            // Only refreshes the `SystemConfig` category. The reboot lock for a system
            // configuration change is applied in `Paramater_ValueChanged`.
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            // A gamut change refreshes the `Color` category.
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            // The curve type refreshes the same `EdgeBlend` category as the array dimension
            // controls.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            // Enabling size and position and toggling the aspect lock both refresh the
            // `SizePosition` category.
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            // The compensation mode refreshes the `Lamps` category; the value itself is written
            // through `Paramater_ValueChanged`.
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            // A PIP mode change refreshes only the `PIP` category.
            UpdateTaskPaneUI(CommandCategory.PIP);
        }
        #endregion
    }
}
