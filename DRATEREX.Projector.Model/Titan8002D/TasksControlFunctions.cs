/*
 * Turns operator actions on the projector panel into commands and parameter writes for
 * _selectedProjector. Lens buttons send a move or focus command on mouse-down and LensStop on
 * mouse-up. Click buttons send one-shot nudges, calibrations and lens-memory save or recall. Apply
 * buttons and the shared parameter handler first copy control values into the projector model and
 * then call BeginWriteParameter with only the command names, so the model must hold the new value
 * before each write is requested. Some actions also lock _selectedView with busy text and a
 * timestamp, and several small handlers only refresh one task-pane category through
 * UpdateTaskPaneUI.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Titan8002D {
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Windows.Forms;

    public partial class TasksControl : UserControl, ITasksControl {
        #region Lens
        /// <summary>
        /// Releasing the zoom button sends LensStop. Every stop path in this region uses that same
        /// command, so one stop halts zoom, focus and shift alike.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Focus runs while the button is held. Mouse-down sends FocusNear with no amount, and
        /// buttonFocus_MouseUp sends LensStop on release.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Same held-button pattern as FocusNear in the other direction; the stop again comes from
        /// buttonFocus_MouseUp.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Explicit stop button for focus. It sends the same LensStop as a mouse release, so it
        /// also ends any other lens motion in progress.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Shared release handler for the focus buttons. Without it, a focus move started on
        /// mouse-down would only end through a stop button.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Explicit stop for zoom. LensStop is not zoom-specific, so this also ends focus or shift
        /// motion.
        /// </summary>
        private void buttonZoomStop_Click(object sender, EventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Sends a single zoom calibration with no argument. Unlike buttonLensCalibrate_Click, it
        /// does not consult the LensCalibrateZoom setting.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        /// <summary>
        /// Focus counterpart of buttonZoomCalibrate_Click; it runs whatever LensCalibrateFocus
        /// holds.
        /// </summary>
        private void buttonFocusCalibrate_Click(object sender, EventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        /// <summary>
        /// Each click moves the lens by the fixed step in _appSettings.LensNudgeSize and needs no
        /// stop command. The four nudge handlers differ only in direction.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, EventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeLeft_Click(object sender, EventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeRight_Click(object sender, EventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeDown_Click(object sender, EventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Single command with no argument and no follow-up stop.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        /// <summary>
        /// General stop button for the lens. It sends the same LensStop as every mouse release in
        /// this region.
        /// </summary>
        private void buttonLensStop_Click(object sender, EventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Shift moves run at _appSettings.LensMoveSpeed for as long as the button is held, and the
        /// matching MouseUp handler below sends LensStop. The four direction handlers differ only
        /// in the command sent.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Stop button for shift moves, so a held move can be ended without relying on the mouse
        /// release.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, EventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Release handlers for the four shift buttons. Each sends LensStop no matter which
        /// direction was moving.
        /// </summary>
        private void buttonLensUp_MouseUp(object sender, MouseEventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensLeft_MouseUp(object sender, MouseEventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensRight_MouseUp(object sender, MouseEventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensDown_MouseUp(object sender, MouseEventArgs e) {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Hands the lens settings display to _appSettings. The handlers in this region read
        /// LensNudgeSize, LensMoveSpeed and the three LensCalibrate flags from _appSettings at each
        /// click rather than keeping copies.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e) {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Runs up to three calibration steps, each gated by its own setting, always in the order
        /// focus, zoom, centre. With all three flags off, nothing is sent. For example, with only
        /// focus and centre enabled, the projector gets CalibrateFocus and then LensCenter.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e) {
            if (_appSettings.LensCalibrateFocus) {
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            }

            // Checked independently of the focus flag, so a disabled focus step does not skip
            // zoom.
            if (_appSettings.LensCalibrateZoom) {
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            }

            // When enabled, centring is always requested last, after any focus and zoom
            // calibration requested above.
            if (_appSettings.LensCalibrateCentre) {
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
            }
        }

        /// <summary>
        /// Stores the current lens position in the memory slot chosen in nudLensMemory.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e) {
            // The decimal from the up-down control is cast to int, which drops any fraction; for
            // example, 3.0 becomes slot 3.
            int slot = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, slot);
        }

        /// <summary>
        /// Reads the same nudLensMemory control used for saving, so save and recall always address
        /// the number the operator sees.
        /// </summary>
        private void buttonLensRecall_Click(object sender, EventArgs e) {
            int slot = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, slot);
        }
        #endregion Lens

        /// <summary>
        /// Applies the edge-blend array height, width and horizontal and vertical position as one
        /// batch. Each value is copied to the model only when it differs from what the model holds,
        /// and only those changed parameters are written. If nothing changed, no command is sent at
        /// all, not even BlankLock.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e) {
            List<ProjectorCommand> sendCommands = new List<ProjectorCommand>();

            // The model is updated before the command is queued because BeginWriteParameter
            // receives only command names, so the value has to be in the model already.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value) {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                sendCommands.Add(ProjectorCommand.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value) {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                sendCommands.Add(ProjectorCommand.ArrayWidth);
            }

            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value) {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                sendCommands.Add(ProjectorCommand.ArrayHSet);
            }

            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value) {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                sendCommands.Add(ProjectorCommand.ArrayVSet);
            }

            // For example, if only the array width went from 2 to 3, the list holds just
            // ArrayWidth, and one write is issued between the two BlankLock commands.
            if (sendCommands.Count > 0) {
                // BlankLock "on" is sent before the batch and "off" after it, issued in that order
                // from this thread.
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(sendCommands.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        /// <summary>
        /// Validates the LAN address and subnet before touching the model, so a bad entry leaves
        /// the model and the projector unchanged. Both strings must parse as IPAddress; the parsed
        /// value in ip is not kept, and the original text is what gets stored.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e) {
            IPAddress ip;

            // Each failure shows its own warning and returns. The address is checked first, so
            // with both fields wrong only the IP message appears.
            if (!IPAddress.TryParse(paramLanIP.Value, out ip) || paramLanIP.Value.Split('.').Length != 4) {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Reached only after the address parsed; ip is reused here, and its value is not read
            // afterwards.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out ip) || paramLanSubnet.Value.Split('.').Length != 4) {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // DHCP is copied without any check. All three values are set, and all three are
            // written together, even if only one of them changed.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

            // The three parameters are passed in the order IP, subnet, DHCP.
            ProjectorCommand[] sendCommands = new ProjectorCommand[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            _selectedProjector.BeginWriteParameter(sendCommands);

        }

        /// <summary>
        /// Same validate-then-write sequence as buttonApplyLan_Clicked, using the control interface
        /// fields and commands instead of the LAN ones.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e) {
            IPAddress ip;

            if (!IPAddress.TryParse(paramControlIP.Value, out ip)) {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramControlSubnet.Value, out ip)) {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Nothing is stored until both fields parse, so the model never holds a half-applied
            // control address.
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            ProjectorCommand[] sendCommands = new ProjectorCommand[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            _selectedProjector.BeginWriteParameter(sendCommands);

        }

        /// <summary>
        /// Fills the existing Tcgd1Data array in place from the first set of TCGD controls, then
        /// writes it as the single TCGD1Data parameter. Slots pair X and Y for G, R, B and W in
        /// that order, so index 0 is GX and index 7 is WY. Each decimal is narrowed to float, which
        /// rounds digits beyond single precision.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e) {
            _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            // All eight slots are assigned before the write is requested, so this handler never
            // queues the parameter with old and new points mixed.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        /// <summary>
        /// Same eight-slot layout and sequence as the first table, for Tcgd2Data and the second set
        /// of controls. Neither TCGD handler asks for confirmation.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e) {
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
        /// Writes the MCGD table with the same layout as the TCGD handlers, but only after the
        /// operator confirms.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e) {
            // Any answer other than Yes returns before McgdData is touched, so a declined change
            // leaves the model as it was.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) {
                return;
            }

            // Indexes 0 to 7 take the G, R, B and W X/Y pairs in the same order as Tcgd1Data and
            // Tcgd2Data.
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
        /// Resets only on Yes; No and Cancel both leave the projector untouched. On Yes, the view
        /// is marked busy and locked before the reset is requested.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e) {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes) {
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                // LockInterval 40 and a TimeStamp of now are the same pair the SystemConfig change
                // sets, and both are in place before BeginSendCommand is called.
                _selectedView.LockInterval = 40;
                _selectedView.TimeStamp = DateTime.Now;
                // The open panel is disabled only while the Setup category is showing; in other
                // categories panelGroupContainer is left alone.
                if (_selectedcategory == CommandCategory.Setup) {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                }
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }

        /// <summary>
        /// Central handler for parameter controls. It maps the control's Parameter to one model
        /// property, stores the converted Value there, and then asks the projector to write that
        /// one parameter. Parameters without a case fall to default and send nothing.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e) {
            // While _internalChanging is set, the handler returns at once, so neither the model
            // nor the projector sees the change.
            if (_internalChanging) {
                return;
            }

            // With no projector selected, the change is ignored.
            if (_selectedProjector != null) {
                bool sendCommand = true;
                // The sender is read as a ParameterControl. If it is some other control, pControl
                // is null, and reading Parameter throws inside the try, ending the handler with
                // nothing written.
                DRATEREX.Controls.ParameterControl pControl = sender as DRATEREX.Controls.ParameterControl;

                // Every cast and assignment runs inside this try. Any exception, such as a Value
                // whose type does not match its cast, is caught and shown by the catch, and the write
                // is skipped.
                try {
                    switch (pControl.Parameter) {
                        // Both input commands set the same Input property; the command later
                        // passed to BeginWriteParameter still tells which one changed.
                        case ProjectorCommand.Input2D:
                            _selectedProjector.Input = (int)pControl.Value;
                            break;

                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)pControl.Value;
                            break;

                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)pControl.Value;
                            break;

                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)pControl.Value;
                            break;

                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)pControl.Value;
                            break;

                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma)pControl.Value;
                            break;

                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)pControl.Value;
                            break;

                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)pControl.Value;
                            break;

                        case ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)pControl.Value;
                            break;

                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)pControl.Value;
                            break;

                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)pControl.Value;
                            break;

                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)pControl.Value;
                            break;

                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)pControl.Value;
                            break;

                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)pControl.Value;
                            break;

                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)pControl.Value;
                            break;

                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)pControl.Value;
                            break;

                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)pControl.Value;
                            break;

                        case ProjectorCommand.RedDmd:
                            _selectedProjector.RedDMD = (bool)pControl.Value;
                            break;

                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (bool)pControl.Value;
                            break;

                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (bool)pControl.Value;
                            break;

                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)pControl.Value;
                            break;

                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)pControl.Value;
                            break;

                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)pControl.Value;
                            break;

                        case ProjectorCommand.GeometryEngine:
                            _selectedProjector.GeometryEngine = (Warp.GeometryEngine)pControl.Value;
                            break;

                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)pControl.Value;
                            break;

                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)pControl.Value;
                            break;

                        case ProjectorCommand.PinBarrel:
                            _selectedProjector.PinBarrel = (int)pControl.Value;
                            break;

                        // Each corner point is rebuilt from both its X and Y controls, so a change
                        // to either axis stores the full point. The write then uses the command of
                        // whichever axis changed.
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
                            _selectedProjector.Rotation = (int)pControl.Value;
                            break;

                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (Warp.WarpSlot)pControl.Value;
                            break;

                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)pControl.Value;
                            break;

                        // The selected value is shifted up by one before it is stored.
                        case ProjectorCommand.FrameMultiplier3D:
                            FrameMultiplier3D fMultiplier = (FrameMultiplier3D)pControl.Value;
                            // For example, a control value with underlying number 0 is stored as
                            // the FrameMultiplier3D member with number 1, and 1 becomes 2.
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)(((int)fMultiplier) + 1);
                            break;

                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)pControl.Value;
                            break;

                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)pControl.Value;
                            break;

                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)pControl.Value;
                            break;

                        case ProjectorCommand.SynchPolarity3D:
                            _selectedProjector.SynchPolarity3D = (SynchPolarity3D)pControl.Value;
                            break;

                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)pControl.Value;
                            break;
                            
                        // Both lamp-mode commands share LampMode; which command is written depends
                        // on the sending control.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (int)pControl.Value;
                            break;

                        // Math.Max sets a floor on lamp power that depends on the model: at least
                        // 60 on Lightning2D and Lightning3D, and at least 85 on every other model.
                        // For example, 50 is stored as 60 or 85, while 90 stays 90.
                        case ProjectorCommand.LampPower:
                            int lampPower = (int)pControl.Value;
                            if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D) {
                                _selectedProjector.LampPower = Math.Max(lampPower, 60);
                            } else {
                                _selectedProjector.LampPower = Math.Max(lampPower, 85);
                            }
                            break;

                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation)pControl.Value;
                            break;

                        case ProjectorCommand.DviBoostEq:
                            _selectedProjector.DviBoostEq = (bool)pControl.Value;
                            break;

                        case ProjectorCommand.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace = (DigitalColorSpace)pControl.Value;
                            break;

                        case ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = (DigitalRange)pControl.Value;
                            break;

                        case ProjectorCommand.DviPort:
                            _selectedProjector.DviPort = (DviPort)pControl.Value;
                            break;

                        case ProjectorCommand.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace = (ComponentColorSpace)pControl.Value;
                            break;

                        case ProjectorCommand.ComponentSyncType:
                            _selectedProjector.ComponentSyncType = (ComponentSyncType)pControl.Value;
                            break;

                        case ProjectorCommand.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = (Stream3GSDI)pControl.Value;
                            break;

                        // The property is assigned only when the state differs, but the write
                        // below still runs in both cases because sendCommand stays true.
                        case ProjectorCommand.Shutter:
                            bool shutterState = (bool)pControl.Value;
                            if (shutterState != _selectedProjector.Shutter) {
                                _selectedProjector.Shutter = shutterState;
                            }
                            break;

                        // Same as Shutter: the property is assigned only on a change, and the
                        // write is always requested.
                        case ProjectorCommand.Power:
                            bool powerState = (bool)pControl.Value;
                            if (powerState != _selectedProjector.Power) {
                                _selectedProjector.Power = powerState;
                            }
                            break;

                        case ProjectorCommand.Gamut:
                            _selectedProjector.GamutTable = (Gamut)pControl.Value;
                            break;

                        case ProjectorCommand.FormatterPattern:
                            _selectedProjector.FormatterPattern = (FormatterPattern)pControl.Value;
                            break;

                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)pControl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendL = (int)pControl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (int)pControl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (int)pControl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (int)pControl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (int)pControl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (int)pControl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (int)pControl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (int)pControl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (int)pControl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (int)pControl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (int)pControl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (int)pControl.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (int)pControl.Value;
                            break;

                        // Like the 4-corner cases, each reduced-area point is rebuilt from both of
                        // its paramEBBLUR X and Y controls, whichever one changed.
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
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)pControl.Value;
                            break;

                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (bool)pControl.Value;
                            break;

                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (int)pControl.Value;
                            break;

                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)pControl.Value;
                            break;

                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)pControl.Value;
                            break;

                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInput)pControl.Value;
                            break;

                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (PipMode)pControl.Value;
                            break;

                        case ProjectorCommand.PipSize:
                            _selectedProjector.PipSize = (PipSize)pControl.Value;
                            break;

                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)pControl.Value;
                            break;

                        case ProjectorCommand.PipHPosition:
                            _selectedProjector.PipHposition = (int)pControl.Value;
                            break;

                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (int)pControl.Value;
                            break;

                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (int)pControl.Value;
                            break;

                        case ProjectorCommand.LumaSharpness:
                            _selectedProjector.LtiLevel = (LumaSharpness)pControl.Value;
                            break;

                        case ProjectorCommand.ChromaSharpness:
                            _selectedProjector.CtiLevel = (ChromaSharpness)pControl.Value;
                            break;

                        case ProjectorCommand.RecursiveNR:
                            _selectedProjector.TrnrLevel = (RecursiveNR)pControl.Value;
                            break;

                        case ProjectorCommand.MosquitoNR:
                            _selectedProjector.MnrLevel = (MosquitoNR)pControl.Value;
                            break;

                        case ProjectorCommand.CCSEnabled:
                            _selectedProjector.CcsEnabled = (bool)pControl.Value;
                            break;

                        case ProjectorCommand.Latency:
                            _selectedProjector.Latency = (Latency)pControl.Value;
                            break;

                        case ProjectorCommand.SCurvePower:
                            _selectedProjector.ScurvePower = (int)pControl.Value;
                            break;

                        // Besides storing the value, a SystemConfig change locks the view with
                        // "Rebooting..." busy text. It uses the same lock fields and Setup-panel
                        // rule as the factory reset, all set before the write below is requested.
                        case ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig)pControl.Value;
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;
                            if (_selectedcategory == CommandCategory.Setup) {
                                panelGroupContainer.SelectedPanel.Enabled = false;
                            }
                            break;

                        case ProjectorCommand.SizePosEnable:
                            _selectedProjector.SizePosistionEnable = (bool)pControl.Value;
                            break;

                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)pControl.Value;
                            break;

                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (bool)pControl.Value;
                            break;

                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (int)pControl.Value;
                            break;

                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (int)pControl.Value;
                            break;

                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (bool)pControl.Value;
                            break;

                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (int)pControl.Value;
                            break;

                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (int)pControl.Value;
                            break;

                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (int)pControl.Value;
                            break;

                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (int)pControl.Value;
                            break;

                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (int)pControl.Value;
                            break;

                        case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)pControl.Value;
                            break;

                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (int)pControl.Value;
                            break;

                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (bool)pControl.Value;
                            break;

                        // Any parameter not listed leaves the model alone and sends nothing, so a
                        // new ParameterControl needs a case here or its changes are dropped.
                        default:
                            sendCommand = false;
                            break;
                    }

                    // Writes only the one parameter named by the sender; its value comes from the
                    // model property set above.
                    if (sendCommand) {
                        _selectedProjector.BeginWriteParameter(pControl.Parameter);
                    }
                }
                catch (Exception ex) {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// The four edge-blend dimension handlers only refresh the EdgeBlend pane. Their values
        /// reach the projector only through buttonEBApplyDimensions_Clicked.
        /// </summary>
        private void paramEBHPosition_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBVPosition_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Refreshes the Input pane, then calls ResetCategoryCache on the projector before the 3D
        /// check.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();

            // On 3D projectors, choosing MainDVI, SubHDMI or DualPipe shows an information box.
            // The selection is kept, and nothing is blocked or reverted.
            if (_selectedProjector.Is3DProjector) {
                Input3D input = (Input3D)paramInput.Value;

                if (input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe) {
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Each handler from here on refreshes one task-pane category and sends nothing to the
        /// projector itself.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        internal void paramGamut_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// The SizePosition pane is refreshed from both the enable control and the aspect-lock
        /// control below.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// A change of lamp compensation mode refreshes only the Lamps pane.
        /// </summary>
        private void paramLampCompMode_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// A PIP mode change refreshes only the PIP pane; the value itself is written through
        /// Paramater_ValueChanged when that handler's case applies.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

    }
}
