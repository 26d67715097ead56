/*
 * Turns operator actions on the task panes into commands and parameter writes for the projector
 * held in _selectedProjector, reading step sizes, speeds and calibration choices from
 * _appSettings. Lens, focus and zoom buttons send motion on mouse-down and the shared LensStop on
 * mouse-up or from a Stop button, so motion depends on that pairing. Apply and Send buttons copy
 * form values into the projector's cached properties and then pass one or more ProjectorCommand
 * values to BeginWriteParameter, which writes those cached values. Paramater_ValueChanged is the
 * shared handler for single parameter controls; it is skipped while _internalChanging is set, so
 * values filled in from the projector are not sent back. The remaining value-changed handlers only
 * call UpdateTaskPaneUI for one category, and factory reset and system config changes lock
 * _selectedView while the projector restarts.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite6603D
{
    public partial class TasksControl : UserControl, ITasksControl
    {

        #region Control Events
        //Zoom Controls
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing a zoom button sends LensStop, the same stop command used for focus and
            // lens shift, so one stop ends any lens motion in progress.
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        //Focus Controls
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            // Sends FocusNear on press; the motion is ended by LensStop from buttonFocus_MouseUp
            // or the focus Stop button.
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }
        /// <summary>
        /// Explicit stop button, sending the same LensStop as the mouse-up handlers, for when
        /// motion has to be halted without a button release.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        /// <summary>
        /// Shared release handler for the focus buttons; without it a FocusNear or FocusFar started
        /// on press would have no matching stop.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        /// <summary>
        /// Runs zoom calibration alone with the blocking SendCommand, unlike
        /// buttonLensCalibrate_Click, which queues the calibrations it selects.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }
        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }
        /// <summary>
        /// Each click sends one NudgeUp with _appSettings.LensNudgeSize read at click time, so a
        /// change made in the lens settings dialog takes effect on the next click.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }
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
        /// Sends LensCentre to return the lens shift to centre; buttonLensCalibrate_Click sends
        /// LensCenter for its centring step.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        /// <summary>
        /// Press-and-hold lens shift: the move is sent with _appSettings.LensMoveSpeed and lasts
        /// until LensStop comes from the matching MouseUp handler or the Stop button.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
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
        /// <summary>
        /// Manual stop for lens shift, matching the mouse-up handlers below.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        /// <summary>
        /// Each direction button has its own mouse-up handler, and all of them send LensStop.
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
        /// Opens the lens settings dialog owned by _appSettings, which supplies LensNudgeSize,
        /// LensMoveSpeed and the three LensCalibrate flags read by the handlers in this class.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }
        /// <summary>
        /// Queues each calibration enabled in the app settings with BeginSendCommand, in the fixed
        /// order focus, zoom, then centring. If all three flags are false, nothing is sent.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus) _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            if (_appSettings.LensCalibrateZoom) _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            if (_appSettings.LensCalibrateCentre) _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
        }
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The numeric up-down gives a decimal, and the cast drops any fraction, so a value of
            // 3 sends slot 3; save and recall read the same control, so a recall uses the slot
            // that was saved to.
            int memorySlot = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memorySlot);
        }
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            // Recall uses the slot number in the same memory control as save.
            int memorySlot = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memorySlot);
        }
        /// <summary>
        /// Writes only the edge-blend array values that differ from the projector's cached ones.
        /// Each changed value is stored on the projector and its command added to the list, in the
        /// order height, width, horizontal position, vertical position. For example, if only the
        /// height goes from 1 to 2, just ArrayHeight is written. These four controls only refresh
        /// the pane when they change; this button is what sends them.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            System.Collections.Generic.List<ProjectorCommand> commands = new System.Collections.Generic.List<ProjectorCommand>();
            
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value) {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                commands.Add(ProjectorCommand.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value) {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                commands.Add(ProjectorCommand.ArrayWidth);
            }

            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value) {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                commands.Add(ProjectorCommand.ArrayHSet);
            }

            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value) {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                commands.Add(ProjectorCommand.ArrayVSet);
            }

            // When nothing differs, no commands are written and BlankLock is left unchanged.
            if (commands.Count > 0) {
                // BlankLock is turned on before the array write and off after it, and the write is
                // requested between the two calls.
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(commands.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }
        /// <summary>
        /// Checks the LAN IP address and subnet before anything is stored, and returns at the first
        /// one that fails, so the projector's cached values stay as they were.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // Gets the parsed value from TryParse, which is then discarded; only the parse result
            // decides, and the raw text is what gets stored.
            System.Net.IPAddress ipAddress = default(System.Net.IPAddress);

            //Validate Lan IP Address Param
            if (!System.Net.IPAddress.TryParse(paramLanIP.Value, out ipAddress) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //Validate Lan Subnet Param
            if (!System.Net.IPAddress.TryParse(paramLanSubnet.Value, out ipAddress) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // All three LAN properties are set before the write because BeginWriteParameter sends
            // the projector's cached values; the DHCP value is not validated.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

            // The three LAN settings are written as one batch in the order IP, subnet, DHCP.
            ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }
        /// <summary>
        /// Same validate, store and write sequence as buttonApplyLan_Clicked, for the control
        /// network settings.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            System.Net.IPAddress ipAddress = default(System.Net.IPAddress);

            //Validate Control IP Address Param
            if (!System.Net.IPAddress.TryParse(paramControlIP.Value, out ipAddress))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //Validate Control Subnet Param
            if (!System.Net.IPAddress.TryParse(paramControlSubnet.Value, out ipAddress))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Stored only after both fields have parsed; the DHCP value is taken as it is.
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            // The three control network settings are written as one batch in the order IP, subnet,
            // DHCP.
            ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }
        /// <summary>
        /// Fills the eight slots of Tcgd1Data in the order of the GX, GY, RX, RY, BX, BY, WX, WY
        /// controls, converting each decimal to float, and then writes the whole array with one
        /// TCGD1Data command. The array must already hold at least eight elements.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }
        /// <summary>
        /// Same as btnSendTCGD1_Click for the second table: the eight values go into Tcgd2Data in
        /// the same order and are written with TCGD2Data.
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
        /// Asks for confirmation before changing the MCGD data.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes returns before McgdData is touched, so the cached data and
            // the projector are left as they were.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;
            
            // Same eight-value layout as the TCGD tables: G, R, B and W pairs in the order x then
            // y.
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
        /// Only Yes proceeds; No and Cancel both leave the projector alone.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
                // The view is locked with a busy text, a LockInterval of 40 and the current time
                // before the reset is queued, so the UI is locked by the time the command goes
                // out.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 40;
                _selectedView.TimeStamp = DateTime.Now;
                // When the Setup category is shown, its current panel is also disabled so its
                // controls cannot be used during the reset.
                if (_selectedcategory == CommandCategory.Setup) panelGroupContainer.SelectedPanel.Enabled = false;
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }
        /// <summary>
        /// Shared ValueChanged handler for parameter controls. The control's Parameter selects
        /// which projector property receives control.Value. After the switch, that single parameter
        /// is written with BeginWriteParameter.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // Prevent event from firing when programatically setting UI controls on updates from projector
            if (this._internalChanging) {
                return;
            }

            // With no projector selected the change stays in the UI and nothing is written.
            if (_selectedProjector != null) {
                bool writeCommand = true;
                // The sender is cast with as; a sender that is not a ParameterControl gives null,
                // and the exception from reading control.Parameter is shown by the catch below.
                ParameterControl control = sender as ParameterControl;
                try {
                    switch (control.Parameter) {
                        // 2D and 3D input selectors share the one Input property, stored as an
                        // int.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)control.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)control.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)control.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)control.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma)control.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)control.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)control.Value;
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)control.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)control.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)control.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)control.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)control.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)control.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)control.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)control.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)control.Value;
                            break;
                        case ProjectorCommand.RedDmd:
                            _selectedProjector.RedDMD = (bool)control.Value;
                            break;
                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (bool)control.Value;
                            break;
                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (bool)control.Value;
                            break;
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)control.Value;
                            break;
                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)control.Value;
                            break;
                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)control.Value;
                            break;
                        case ProjectorCommand.GeometryEngine:
                            _selectedProjector.GeometryEngine = (GeometryEngine)control.Value;
                            break;
                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)control.Value;
                            break;
                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)control.Value;
                            break;
                        case ProjectorCommand.PinBarrel:
                            _selectedProjector.PinBarrel = (int)control.Value;
                            break;
                        // Either axis of a corner rebuilds the whole point from both the X and Y
                        // controls, so the point always has both current axes. The values are read
                        // from the named controls, not from control.Value.
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            _selectedProjector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            _selectedProjector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;
                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            _selectedProjector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;
                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            _selectedProjector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;
                        case ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = (int)control.Value;
                            break;
                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (WarpSlot)control.Value;
                            break;
                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)control.Value;
                            break;
                        // The projector value is one above the control's value: a control value
                        // whose integer is 0 stores the FrameMultiplier3D whose integer is 1, and
                        // 2 stores 3.
                        case ProjectorCommand.FrameMultiplier3D:
                            var multiplier3D = (FrameMultiplier3D)control.Value;
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)multiplier3D + 1);
                            break;
                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)control.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)control.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)control.Value;
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            _selectedProjector.SynchPolarity3D = (SynchPolarity3D)control.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)control.Value;
                            break;
                        // Both lamp mode selectors share the one LampMode property.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (int)control.Value;
                            break;
                        // The lamp power has a floor: 60 for the two model IDs tested below and 85
                        // for every other model. For example, a requested 50 becomes 60 or 85,
                        // while 90 passes unchanged.
                        case ProjectorCommand.LampPower:
                            int val = (int)control.Value;
                            if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                                _selectedProjector.LampPower = Math.Max(val, 60);
                            else
                                _selectedProjector.LampPower = Math.Max(val, 85);
                            break;
                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation)control.Value;
                            break;
                        case ProjectorCommand.DviBoostEq:
                            _selectedProjector.DviBoostEq = (bool)control.Value;
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace = (DigitalColorSpace)control.Value;
                            break;
                        case ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = (DigitalRange)control.Value;
                            break;
                        case ProjectorCommand.DviPort:
                            _selectedProjector.DviPort = (DviPort)control.Value;
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace = (ComponentColorSpace)control.Value;
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            _selectedProjector.ComponentSyncType = (ComponentSyncType)control.Value;
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = (Stream3GSDI)control.Value;
                            break;
                        // The property is set only when the new value differs from the cached one,
                        // but the write after the switch is still requested either way.
                        case ProjectorCommand.Shutter:
                            bool newShutter = (bool)control.Value;
                            if (newShutter != _selectedProjector.Shutter)
                                _selectedProjector.Shutter = newShutter;
                            break;
                        // Same as the shutter: assigned only on a change, written regardless.
                        case ProjectorCommand.Power:
                            bool newPower = (bool)control.Value;
                            if (newPower != _selectedProjector.Power)
                                _selectedProjector.Power = newPower;
                            break;
                        case ProjectorCommand.Gamut:
                            _selectedProjector.GamutTable = (Gamut)control.Value;
                            break;
                        case ProjectorCommand.FormatterPattern:
                            _selectedProjector.FormatterPattern = (FormatterPattern)control.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendL = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (int)control.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (int)control.Value;
                            break;
                        // Like the corners, either axis of a reduced-blend point builds a point
                        // from the two matching controls.
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                            _selectedProjector.EdgeBlendBluReducedTLXY1 = new System.Drawing.Point(paramEBBLURTLX1.Value, paramEBBLURTLY1.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                        case ProjectorCommand.EdgeBlendBLUY2:
                            _selectedProjector.EdgeBlendBluReducedTRXY2 = new System.Drawing.Point(paramEBBLURTRX2.Value, paramEBBLURTRY2.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                        case ProjectorCommand.EdgeBlendBLUY3:
                            _selectedProjector.EdgeBlendBluReducedBLXY3 = new System.Drawing.Point(paramEBBLURBLX3.Value, paramEBBLURBLY3.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                        case ProjectorCommand.EdgeBlendBLUY4:
                            _selectedProjector.EdgeBlendBluReducedBRXY4 = new System.Drawing.Point(paramEBBLURBRX4.Value, paramEBBLURBRY4.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)control.Value;
                            break;
                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (bool)control.Value;
                            break;
                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (int)control.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)control.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)control.Value;
                            break;
                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInput)control.Value;
                            break;
                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (PipMode)control.Value;
                            break;
                        case ProjectorCommand.PipSize:
                            _selectedProjector.PipSize = (PipSize)control.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)control.Value;
                            break;
                        case ProjectorCommand.PipHPosition:
                            _selectedProjector.PipHposition = (int)control.Value;
                            break;
                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (int)control.Value;
                            break;
                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (int)control.Value;
                            break;
                        case ProjectorCommand.LumaSharpness:
                            _selectedProjector.LtiLevel = (LumaSharpness)control.Value;
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            _selectedProjector.CtiLevel = (ChromaSharpness)control.Value;
                            break;
                        case ProjectorCommand.RecursiveNR:
                            _selectedProjector.TrnrLevel = (RecursiveNR)control.Value;
                            break;
                        case ProjectorCommand.MosquitoNR:
                            _selectedProjector.MnrLevel = (MosquitoNR)control.Value;
                            break;
                        case ProjectorCommand.CCSEnabled:
                            _selectedProjector.CcsEnabled = (bool)control.Value;
                            break;
                        case ProjectorCommand.Latency:
                            _selectedProjector.Latency = (Latency)control.Value;
                            break;
                        case ProjectorCommand.SCurvePower:
                            _selectedProjector.ScurvePower = (int)control.Value;
                            break;
                        // A system config change locks the view with a rebooting message, using
                        // the same lock values as factory reset. The property is set before the
                        // view is locked, and the write is requested after the switch.
                        case ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig)control.Value;
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;
                            // The Setup panel is disabled only when it is the category on show.
                            if (_selectedcategory == CommandCategory.Setup) panelGroupContainer.SelectedPanel.Enabled = false;
                            break;
                        case ProjectorCommand.SizePosEnable:
                            _selectedProjector.SizePosistionEnable = (bool)control.Value;
                            break;
                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)control.Value;
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (bool)control.Value;
                            break;
                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (int)control.Value;
                            break;
                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (int)control.Value;
                            break;
                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (bool)control.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (int)control.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (int)control.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (int)control.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (int)control.Value;
                            break;
                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (int)control.Value;
                            break;
                        case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)control.Value;
                            break;
                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (int)control.Value;
                            break;
                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (bool)control.Value;
                            break;
                        // Parameters without a case are neither stored nor written.
                        default:
                            writeCommand = false;
                            break;
                    }
                    // The command is control.Parameter, so for paired point cases it names the
                    // axis that changed while the property carries both axes. Any exception thrown
                    // by a cast, a setter or the write is caught below and shown in a message.
                    if (writeCommand) _selectedProjector.BeginWriteParameter(control.Parameter);
                }
                catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            }
        }

        /// <summary>
        /// Array position and size changes only refresh the edge-blend pane; they go to the
        /// projector when buttonEBApplyDimensions_Clicked runs.
        /// </summary>
        private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }
        private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }
        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }
        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }
        /// <summary>
        /// Refreshes the input pane and then clears the projector's category cache, so values
        /// cached for the previous input are dropped.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();
            // On 3D projectors, three of the Input3D choices bring a warning that edge blend and
            // PIP are unavailable. The input change itself is not blocked.
            if (_selectedProjector.Is3DProjector)
            {
                Input3D input = (Input3D)paramInput.Value;
                if (input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe)
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// A warp mode change refreshes the Warp category pane.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }
        /// <summary>
        /// Refreshes the system config pane; the projector write for this parameter is done by
        /// Paramater_ValueChanged.
        /// </summary>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }
        /// <summary>
        /// A gamut change refreshes the Color category pane.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }
        /// <summary>
        /// A change of curve type refreshes the edge-blend pane.
        /// </summary>
        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }
        /// <summary>
        /// Turning size and position on or off refreshes the SizePosition pane.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }
        /// <summary>
        /// A change of lamp compensation mode refreshes the Lamps category pane.
        /// </summary>
        private void paramLampCompMode_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }
        /// <summary>
        /// A change to the aspect lock refreshes the SizePosition pane, the same as the enable
        /// switch.
        /// </summary>
        private void paramAspectLock_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }
        #endregion
    }

}
