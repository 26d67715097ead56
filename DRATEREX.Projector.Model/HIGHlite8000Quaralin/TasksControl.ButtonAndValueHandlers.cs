/*
 * Relays operator input from the task panel to the selected projector object in two ways. Button
 * handlers send one-shot commands through SendCommand or BeginSendCommand: lens moves, stops,
 * calibration, lens memories and a confirmed factory reset. Value handlers first copy form values
 * into projector properties and then call BeginWriteParameter with the matching command
 * identifiers, so each property must hold its new value before the write is asked for. The shared
 * handler Paramater_ValueChanged does this for most parameter controls and skips changes while
 * _internalChanging is set. The remaining ValueChanged handlers only ask UpdateTaskPaneUI to
 * refresh one category of the pane.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000Quaralin
{ 
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Controls

        #region Zoom

        /// <summary>
        /// Releasing the zoom button sends LensStop, which ends any zoom motion; focus and lens
        /// shift below use the same pattern of a move on press and a stop on release.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        #endregion Zoom

        #region Focus

        /// <summary>
        /// Sends FocusNear when the button is pressed; buttonFocus_MouseUp or the focus stop button
        /// then sends LensStop.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Far counterpart of FocusNear; like it, it carries no speed argument, whereas the lens
        /// shift moves pass _appSettings.LensMoveSpeed.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Sends the same LensStop as the release handlers, so a stop can also be given by a
        /// separate click.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Release handler for the focus buttons; it sends the same LensStop as every other stop in
        /// this file, since no separate focus stop is used.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Zoom stop also sends LensStop; zoom, focus and shift all share this one stop command.
        /// </summary>
        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Sends CalibrateZoom through SendCommand, whereas buttonLensCalibrate_Click sends its
        /// calibration steps through BeginSendCommand.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        /// <summary>
        /// Focus counterpart of buttonZoomCalibrate_Click, using the same SendCommand call.
        /// </summary>
        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        #endregion Focus

        #region Lens Shift

        /// <summary>
        /// A nudge is a single step whose size, _appSettings.LensNudgeSize, is read at click time,
        /// so a change to that setting applies to the next nudge in any direction.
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
        /// Centres lens shift with one command that takes no argument.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        /// <summary>
        /// One of several stop handlers; all send LensStop whichever lens motion was started.
        /// </summary>
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Starts an upward shift at _appSettings.LensMoveSpeed while the button is held; the
        /// matching MouseUp handler sends LensStop. Held moves pass a speed, while nudges pass a
        /// step size.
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

        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Each direction has its own release handler, but all send the same LensStop, so releasing
        /// any shift button ends shift motion.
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
        /// The nudge size, move speed and calibration flags used by these handlers are all read
        /// from this same _appSettings object at click time.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Sends each calibration step whose flag is set, in the fixed order focus, zoom, centre;
        /// with all three flags off the click sends nothing. Example: focus off, zoom and centre on
        /// sends CalibrateZoom, then LensCenter.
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

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The NumericUpDown value is a decimal, and the cast to int keeps only the
            // whole-number part. Save and recall read the same control, so both address the same
            // slot number.
            var memory = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memory);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            // Uses the same nudLensMemory slot as buttonLensSave_Click.
            var memory = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memory);
        }

        #endregion Lens Shift

        #region Edge Blend

        /// <summary>
        /// Sends only the array-layout values that differ from those the projector object holds,
        /// and updates each property before listing its command. Example: height unchanged, width
        /// changed from 2 to 3 and both positions unchanged gives the list [ArrayWidth], so only
        /// that one parameter is written.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            // The capacity of 4 matches the four values compared below.
            var parameters = new System.Collections.Generic.List<ProjectorCommand>(4);
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                parameters.Add(ProjectorCommand.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                parameters.Add(ProjectorCommand.ArrayWidth);
            }

            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                parameters.Add(ProjectorCommand.ArrayHSet);
            }

            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                parameters.Add(ProjectorCommand.ArrayVSet);
            }

            // With no differences nothing is sent, not even the blank lock. Otherwise the three
            // calls run in the order BlankLock on, the parameter write, then BlankLock off.
            if (parameters.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(parameters.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        #endregion Edge Blend

        #region Multi Pro

        /// <summary>
        /// Both fields must parse as IP addresses before anything is stored. On the first failure a
        /// warning is shown and the method returns, so no property changes and nothing is written.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            System.Net.IPAddress ipAddress;
            // Only the result of TryParse matters: the parsed ipAddress is never read, and the
            // value stored later is the text as entered.
            if (!System.Net.IPAddress.TryParse(paramLanIP.Value, out ipAddress) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The subnet goes through the same checks, so any four-part text accepted as an
            // address passes; the mask's form is not checked.
            if (!System.Net.IPAddress.TryParse(paramLanSubnet.Value, out ipAddress) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The properties are set before the write because BeginWriteParameter receives only
            // command identifiers. The DHCP value has no validation step and is stored as it
            // stands.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

            // All three LAN settings are written in one call whether or not they changed, unlike
            // the edge blend apply, which compares values first.
            var commands = new[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }

        /// <summary>
        /// Follows the same validate, store and write sequence as buttonApplyLan_Clicked, for the
        /// control network address, subnet and DHCP and their three commands.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            System.Net.IPAddress ipAddress;
            if (!System.Net.IPAddress.TryParse(paramControlIP.Value, out ipAddress))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!System.Net.IPAddress.TryParse(paramControlSubnet.Value, out ipAddress))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            var commands = new[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }

        #endregion Multi Pro

        #region User Pattern

        /// <summary>
        /// Fills Tcgd1Data in place with eight coordinates in the order green x,y, red x,y, blue
        /// x,y, white x,y, then writes them all with one TCGD1Data command. Each decimal is
        /// narrowed to float, so digits beyond float precision are lost. Indices 0 to 7 are
        /// assigned directly, so the array must already hold at least eight entries.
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
        /// Same eight-value layout as the first set, copied from the second row of controls into
        /// Tcgd2Data and written with TCGD2Data.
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
        /// Unlike the two TCGD sets, the MCGD write needs confirmation. Any answer other than Yes
        /// returns before the array is touched, so a declined dialog leaves McgdData unchanged.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;

            // Uses the same order as the TCGD arrays: green, red, blue, white, with x before y.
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

        #endregion User Pattern

        #region Miscellaneous

        /// <summary>
        /// Only Yes proceeds; No, Cancel and closing the dialog all leave the projector and view
        /// untouched.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // Marks the view busy before the reset is sent by setting the busy text, the lock
                // flag, a lock interval of 40 and the current time together. The SystemConfig case
                // in Paramater_ValueChanged sets the same four values.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 40;
                _selectedView.TimeStamp = DateTime.Now;
                // When the Setup category is showing, its selected panel is also disabled, so its
                // controls take no input while the view is locked.
                if (_selectedcategory == CommandCategory.Setup)
                    panelGroupContainer.SelectedPanel.Enabled = false;

                // The reset command is sent last, after the view is already locked.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }
        #endregion Miscellaneous

        /// <summary>
        /// Shared handler for many ParameterControl instances. The control's Parameter selects
        /// which projector property receives its Value, and the same Parameter is then passed to
        /// BeginWriteParameter.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // ignore events caused by the UI when being updated by the projector state
            if (_internalChanging)
                return;

            // With no projector selected, nothing is stored or written.
            if (_selectedProjector == null)
                return;

            // Every case in the switch leaves updated true; only the default branch clears it, so
            // a parameter not handled here is neither stored nor written.
            var updated = true;
            // sender is converted with as, so a sender that is not a ParameterControl yields null,
            // and reading pc.Parameter then throws inside the try.
            var pc = sender as ParameterControl;
            // Any exception from the casts, the property setters or the write ends up in the
            // catch, so a failed conversion skips the write and the message is shown.
            try
            {
                switch (pc.Parameter)
                {
                    // Both input commands feed the single Input property; the write then carries
                    // whichever of the two commands the firing control holds.
                    case ProjectorCommand.Input2D:
                    case ProjectorCommand.Input3D:
                        _selectedProjector.Input = (int)pc.Value;
                        break;

                    // Enum settings unbox pc.Value straight to the enum type, so the control must
                    // hold that enum or its underlying integer type, or the cast throws and the
                    // change is dropped.
                    case ProjectorCommand.TestPattern:
                        _selectedProjector.TestPattern = (TestPattern)pc.Value;
                        break;

                    // Integer settings use an unboxing cast, so pc.Value must be a boxed int; a
                    // boxed decimal or any other type throws and nothing is sent.
                    case ProjectorCommand.Brightness:
                        _selectedProjector.Brightness = (int)pc.Value;
                        break;

                    case ProjectorCommand.Contrast:
                        _selectedProjector.Contrast = (int)pc.Value;
                        break;

                    case ProjectorCommand.Gamma:
                        _selectedProjector.Gamma = (Gamma)pc.Value;
                        break;

                    case ProjectorCommand.Hue:
                        _selectedProjector.Hue = (int)pc.Value;
                        break;

                    case ProjectorCommand.Saturation:
                        _selectedProjector.Saturation = (int)pc.Value;
                        break;

                    case ProjectorCommand.BlackLevelOffset:
                        _selectedProjector.BlackLevelOffset = (BlackLevelOffset)pc.Value;
                        break;

                    case ProjectorCommand.Sharpness:
                        _selectedProjector.Sharpness = (int)pc.Value;
                        break;

                    case ProjectorCommand.ColorTemp:
                        _selectedProjector.ColorTemp = (ColorTemp)pc.Value;
                        break;

                    case ProjectorCommand.RedLift:
                        _selectedProjector.RedLift = (int)pc.Value;
                        break;

                    case ProjectorCommand.GreenLift:
                        _selectedProjector.GreenLift = (int)pc.Value;
                        break;

                    case ProjectorCommand.BlueLift:
                        _selectedProjector.BlueLift = (int)pc.Value;
                        break;

                    case ProjectorCommand.RedGain:
                        _selectedProjector.RedGain = (int)pc.Value;
                        break;

                    case ProjectorCommand.GreenGain:
                        _selectedProjector.GreenGain = (int)pc.Value;
                        break;

                    case ProjectorCommand.BlueGain:
                        _selectedProjector.BlueGain = (int)pc.Value;
                        break;

                    // DMD switches unbox pc.Value as bool, so the control must supply a boxed
                    // bool.
                    case ProjectorCommand.RedDmd:
                        _selectedProjector.RedDMD = (bool)pc.Value;
                        break;

                    case ProjectorCommand.GreenDmd:
                        _selectedProjector.GreenDMD = (bool)pc.Value;
                        break;

                    case ProjectorCommand.BlueDmd:
                        _selectedProjector.BlueDMD = (bool)pc.Value;
                        break;

                    case ProjectorCommand.AspectRatio:
                        _selectedProjector.AspectRatio = (AspectRatio)pc.Value;
                        break;

                    case ProjectorCommand.HPosition:
                        _selectedProjector.HorzPosition = (int)pc.Value;
                        break;

                    case ProjectorCommand.VPosition:
                        _selectedProjector.VertPosition = (int)pc.Value;
                        break;

                    case ProjectorCommand.GeometryEngine:
                        _selectedProjector.GeometryEngine = (Warp.GeometryEngine)pc.Value;
                        break;

                    case ProjectorCommand.HKeyStone:
                        _selectedProjector.HorzKeystone = (int)pc.Value;
                        break;

                    case ProjectorCommand.VKeyStone:
                        _selectedProjector.VertKeystone = (int)pc.Value;
                        break;

                    case ProjectorCommand.PinBarrel:
                        _selectedProjector.PinBarrel = (int)pc.Value;
                        break;

                    // A corner point is rebuilt from both of its axis controls whichever axis
                    // fired, so the stored point always holds the current X and Y together. The
                    // write then uses the firing axis's command, for example Corner4ULY when only
                    // Y changed.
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
                        _selectedProjector.Rotation = (int)pc.Value;
                        break;

                    case ProjectorCommand.Enable3D:
                        _selectedProjector.Enable3D = (bool)pc.Value;
                        break;

                    // The stored multiplier is one above the control's value: a control value of 0
                    // is stored as enum value 1, and 2 as 3.
                    case ProjectorCommand.FrameMultiplier3D:
                        var frame = (FrameMultiplier3D)pc.Value;
                        _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)(frame) + 1);
                        break;

                    case ProjectorCommand.Format3D:
                        _selectedProjector.Format3D = (Format3D)pc.Value;
                        break;

                    case ProjectorCommand.DarkTime3D:
                        _selectedProjector.DarkTime3D = (DarkTime3D)pc.Value;
                        break;

                    case ProjectorCommand.SynchOffset3D:
                        _selectedProjector.SynchOffset3D = (int)pc.Value;
                        break;

                    case ProjectorCommand.SynchPolarity3D:
                        _selectedProjector.SynchPolarity3D = (SynchPolarity3D)pc.Value;
                        break;

                    case ProjectorCommand.Dominance3D:
                        _selectedProjector.Dominance3D = (Dominance3D)pc.Value;
                        break;

                    // Both lamp mode commands write the single LampMode property.
                    case ProjectorCommand.Lamp2Mode:
                    case ProjectorCommand.Lamp4Mode:
                        _selectedProjector.LampMode = (int)pc.Value;
                        break;

                    // Lamp power has a floor that depends on the model. Values below 60 are raised
                    // to 60 for Lightning2D and Lightning3D, and values below 85 are raised to 85
                    // for every other model. Example: 50 on Lightning3D becomes 60, 70 on another
                    // model becomes 85, and 90 stays 90. The control is not updated, so it can
                    // show a lower value than the one stored.
                    case ProjectorCommand.LampPower:

                        var lampPower = (int)pc.Value;
                        if (_selectedProjector.Information.ModelID == ModelType.Lightning2D ||
                            _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                        {
                            _selectedProjector.LampPower = Math.Max(lampPower, 60);
                        }
                        else
                        {
                            _selectedProjector.LampPower = Math.Max(lampPower, 85);
                        }
                        break;

                    case ProjectorCommand.Orientation:
                        _selectedProjector.Orientation = (Orientation)pc.Value;
                        break;

                    case ProjectorCommand.DviBoostEq:
                        _selectedProjector.DviBoostEq = (bool)pc.Value;
                        break;

                    case ProjectorCommand.DigitalColorSpace:
                        _selectedProjector.DigitalColorSpace = (DigitalColorSpace)pc.Value;
                        break;

                    case ProjectorCommand.DigitalRange:
                        _selectedProjector.DigitalRange = (DigitalRange)pc.Value;
                        break;

                    case ProjectorCommand.DviPort:
                        _selectedProjector.DviPort = (DviPort)pc.Value;
                        break;

                    case ProjectorCommand.ComponentColorSpace:
                        _selectedProjector.ComponentColorSpace = (ComponentColorSpace)pc.Value;
                        break;

                    case ProjectorCommand.ComponentSyncType:
                        _selectedProjector.ComponentSyncType = (ComponentSyncType)pc.Value;
                        break;

                    case ProjectorCommand.Stream3GSDI:
                        _selectedProjector.Stream3GSDI = (Stream3GSDI)pc.Value;
                        break;

                    // The property is assigned only when the value differs, but updated stays
                    // true, so the shutter write is sent either way.
                    case ProjectorCommand.Shutter:
                        var shutter = (bool)pc.Value;
                        if (shutter != _selectedProjector.Shutter)
                            _selectedProjector.Shutter = shutter;
                        break;

                    // Same compare-before-assign as Shutter; the power write still follows.
                    case ProjectorCommand.Power:
                        var power = (bool)pc.Value;
                        if (power != _selectedProjector.Power)
                            _selectedProjector.Power = power;
                        break;

                    // The Gamut control maps to GamutTable; paramGamut_ValueChanged separately
                    // refreshes the Color category.
                    case ProjectorCommand.Gamut:
                        _selectedProjector.GamutTable = (Gamut)pc.Value;
                        break;

                    case ProjectorCommand.FormatterPattern:
                        _selectedProjector.FormatterPattern = (FormatterPattern)pc.Value;
                        break;

                    case ProjectorCommand.Freeze:
                        _selectedProjector.Freeze = (bool)pc.Value;
                        break;

                    case ProjectorCommand.EdgeBlendLeft:
                        _selectedProjector.EdgeBlendL = (int)pc.Value;
                        break;

                    case ProjectorCommand.EdgeBlendTop:
                        _selectedProjector.EdgeBlendT = (int)pc.Value;
                        break;

                    case ProjectorCommand.EdgeBlendRight:
                        _selectedProjector.EdgeBlendR = (int)pc.Value;
                        break;

                    case ProjectorCommand.EdgeBlendBottom:
                        _selectedProjector.EdgeBlendB = (int)pc.Value;
                        break;

                    case ProjectorCommand.EdgeBlendBLUBottom:
                        _selectedProjector.EdgeBlendBluB = (int)pc.Value;
                        break;

                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        _selectedProjector.EdgeBlendBluBL = (int)pc.Value;
                        break;

                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        _selectedProjector.EdgeBlendBluBR = (int)pc.Value;
                        break;

                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        _selectedProjector.EdgeBlendBluUnblended = (int)pc.Value;
                        break;

                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        _selectedProjector.EdgeBlendBluMiddleL = (int)pc.Value;
                        break;

                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        _selectedProjector.EdgeBlendBluMiddleR = (int)pc.Value;
                        break;

                    case ProjectorCommand.EdgeBlendBLUTop:
                        _selectedProjector.EdgeBlendBluT = (int)pc.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        _selectedProjector.EdgeBlendBluTL = (int)pc.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        _selectedProjector.EdgeBlendBluTR = (int)pc.Value;
                        break;

                    // Each reduced corner point is built from both of its paramEBBLUR axis
                    // controls, in the same way as the four-corner points above.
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
                        _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)pc.Value;
                        break;

                    case ProjectorCommand.Segmentation:
                        _selectedProjector.Segmentation = (bool)pc.Value;
                        break;

                    case ProjectorCommand.VGASamples:
                        _selectedProjector.VGASamples = (int)pc.Value;
                        break;

                    case ProjectorCommand.VGAPhase:
                        _selectedProjector.VGAPhase = (int)pc.Value;
                        break;

                    case ProjectorCommand.Overscan:
                        _selectedProjector.OverScan = (Overscan)pc.Value;
                        break;

                    case ProjectorCommand.PipInput:
                        _selectedProjector.PipInput = (PipInput)pc.Value;
                        break;

                    case ProjectorCommand.PipMode:
                        _selectedProjector.PipMode = (PipMode)pc.Value;
                        break;

                    case ProjectorCommand.PipSize:
                        _selectedProjector.PipSize = (PipSize)pc.Value;
                        break;

                    case ProjectorCommand.PipPosition:
                        _selectedProjector.PipPosition = (PipPosition)pc.Value;
                        break;

                    case ProjectorCommand.PipHPosition:
                        _selectedProjector.PipHposition = (int)pc.Value;
                        break;

                    case ProjectorCommand.PipVPosition:
                        _selectedProjector.PipVposition = (int)pc.Value;
                        break;

                    case ProjectorCommand.Detail:
                        _selectedProjector.Detail = (int)pc.Value;
                        break;

                    case ProjectorCommand.LumaSharpness:
                        _selectedProjector.LtiLevel = (LumaSharpness)pc.Value;
                        break;

                    case ProjectorCommand.ChromaSharpness:
                        _selectedProjector.CtiLevel = (ChromaSharpness)pc.Value;
                        break;

                    case ProjectorCommand.RecursiveNR:
                        _selectedProjector.TrnrLevel = (RecursiveNR)pc.Value;
                        break;

                    case ProjectorCommand.MosquitoNR:
                        _selectedProjector.MnrLevel = (MosquitoNR)pc.Value;
                        break;

                    case ProjectorCommand.CCSEnabled:
                        _selectedProjector.CcsEnabled = (bool)pc.Value;
                        break;

                    case ProjectorCommand.Latency:
                        _selectedProjector.Latency = (Latency)pc.Value;
                        break;

                    case ProjectorCommand.SCurvePower:
                        _selectedProjector.ScurvePower = (int)pc.Value;
                        break;

                    // Changing the system configuration also locks the view with the text
                    // "Rebooting..." using the same values as the factory reset. It disables the
                    // Setup panel when that is showing, and the lock is set before the write at
                    // the end of the method.
                    case ProjectorCommand.SystemConfig:
                        _selectedProjector.SystemConfig = (SystemConfig)pc.Value;
                        _selectedView.BusyText = "Rebooting...";
                        _selectedView.Locked = true;
                        _selectedView.LockInterval = 40;
                        _selectedView.TimeStamp = DateTime.Now;
                        if (_selectedcategory == CommandCategory.Setup)
                            panelGroupContainer.SelectedPanel.Enabled = false;
                        break;

                    case ProjectorCommand.SizePosEnable:
                        _selectedProjector.SizePosistionEnable = (bool)pc.Value;
                        break;

                    case ProjectorCommand.SizePosScope:
                        _selectedProjector.SizePositionScope = (SizePosScope)pc.Value;
                        break;

                    case ProjectorCommand.SizePosAspectLock:
                        _selectedProjector.SizePositionAspectLock = (bool)pc.Value;
                        break;

                    case ProjectorCommand.HSize:
                        _selectedProjector.HorzSize = (int)pc.Value;
                        break;

                    case ProjectorCommand.VSize:
                        _selectedProjector.VertSize = (int)pc.Value;
                        break;

                    case ProjectorCommand.BlankingEnable:
                        _selectedProjector.EnableBlanking = (bool)pc.Value;
                        break;

                    case ProjectorCommand.BlankingTop:
                        _selectedProjector.BlankingT = (int)pc.Value;
                        break;

                    case ProjectorCommand.BlankingBottom:
                        _selectedProjector.BlankingB = (int)pc.Value;
                        break;

                    case ProjectorCommand.BlankingLeft:
                        _selectedProjector.BlankingL = (int)pc.Value;
                        break;

                    case ProjectorCommand.BlankingRight:
                        _selectedProjector.BlankingR = (int)pc.Value;
                        break;

                    case ProjectorCommand.IRAddress:
                        _selectedProjector.IrAddress = (int)pc.Value;
                        break;

                    case ProjectorCommand.CompensationMode:
                        _selectedProjector.CompensationMode = (CompensationMode)pc.Value;
                        break;

                    case ProjectorCommand.Compensation:
                        _selectedProjector.Compensation = (int)pc.Value;
                        break;

                    case ProjectorCommand.Conditioning:
                        _selectedProjector.Conditioning = (bool)pc.Value;
                        break;

                    default:
                        updated = false;
                        break;
                }

                // One write per event, carrying only the Parameter that fired; points built from
                // two controls are sent under the firing axis's command.
                if (updated)
                {
                    _selectedProjector.BeginWriteParameter(pc.Parameter);
                }
            }
            catch (Exception ex)
            { MessageBox.Show(this, ex.Message); }
        }

        #endregion Controls

        /// <summary>
        /// Edge blend position and array-size changes only refresh the EdgeBlend category; the
        /// values reach the projector only through buttonEBApplyDimensions_Clicked.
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
        /// Refreshes the Input category, then resets the projector's category cache, then on 3D
        /// projectors warns about inputs listed as lacking edge blend and PIP. The warning does not
        /// undo the selection.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();

            if (_selectedProjector.Is3DProjector)
            {
                // On 3D projectors paramInput's value is unboxed as Input3D, so this branch relies
                // on the control holding Input3D values there.
                var input = (Input3D)paramInput.Value;
                if (input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe)
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        /// <summary>
        /// This handler and those below only refresh the named category of the pane; none of them
        /// writes to the projector.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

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
        /// Both the size and position enable and the aspect lock refresh the SizePosition category.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// The lamp compensation mode refreshes the Lamps category, while the value itself is
        /// stored and written by Paramater_ValueChanged under CompensationMode.
        /// </summary>
        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// The PIP mode refreshes the PIP category; the PIP values themselves are written through
        /// Paramater_ValueChanged.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }
    }
}
