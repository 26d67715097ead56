/*
 * Turns operator actions on the projector settings panel into commands for the projector held in
 * _selectedProjector. Lens buttons send single commands. Held movement starts on MouseDown and
 * ends with LensStop on MouseUp. Apply buttons for array dimensions, network addresses and colour
 * table data copy control values into the projector model and then ask it to write the listed
 * parameters. Most other controls share one ValueChanged handler that maps the control's
 * ProjectorCommand to a model property and then writes that one parameter, unless
 * _internalChanging is set. A second group of ValueChanged handlers only refreshes one category of
 * the task pane, because one setting changes which other controls apply.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan6603D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Build-in control events

        /// <summary>
        /// Releasing the zoom button ends any zoom motion with LensStop, the one stop command that
        /// every focus, zoom and lens shift handler in this region uses.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Focus runs toward near from the moment the button is pressed. buttonFocus_MouseUp sends
        /// LensStop on release, and buttonFocusStop_Click sends the same stop from a separate
        /// button.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Mirrors buttonFocusNear_MouseDown in the far direction, and relies on the same MouseUp
        /// handler to stop.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Release handler for the focus buttons. Without it wired, a pressed focus button would
        /// keep the lens moving until some other stop command was sent.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Sends the same LensStop as the zoom MouseUp handler, as a separate button.
        /// </summary>
        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Calibration commands carry no argument and go out with SendCommand.
        /// buttonLensCalibrate_Click sends the same commands with BeginSendCommand.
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
        /// A nudge moves the lens by the fixed step _appSettings.LensNudgeSize on each click. The
        /// held arrow buttons pass _appSettings.LensMoveSpeed instead. Both values are read at the
        /// moment of the click, so a change made in the lens settings dialog applies to the next
        /// press.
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
        /// Sends LensCentre with no argument. The lens is centred on this command alone, with no
        /// stop needed afterwards.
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
        /// Press-and-hold movement: MouseDown starts the lens moving at LensMoveSpeed, and the
        /// matching MouseUp handler sends LensStop. Each direction therefore needs both handlers
        /// wired for the lens to stop when the button is released.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Same press-to-start pattern as the up and left buttons. buttonLensRight_MouseUp supplies
        /// the stop.
        /// </summary>
        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Sends the same LensStop as the four MouseUp handlers, from its own button.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Release handlers for the four direction buttons. They all send the same LensStop
        /// regardless of direction, so one stop ends whichever movement is running.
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
        /// Opens the lens options held by _appSettings. These supply the nudge size, move speed and
        /// calibrate flags that the handlers in this region read on every click.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Runs only the calibrations enabled in _appSettings, in the order focus, zoom, centre.
        /// Each is queued with BeginSendCommand independently of the others. With all three flags
        /// off, the click sends nothing.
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
        /// The memory slot comes from nudLensMemory, whose decimal value is truncated to int. The
        /// control's Minimum and Maximum are the only bound on the slot number sent with LensSave.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memory);
        }

        /// <summary>
        /// Reads the same slot selector as buttonLensSave_Click, so saving and then recalling slot
        /// 3 needs no other state.
        /// </summary>
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memory);
        }

        /// <summary>
        /// Writes the edge blend array layout. Each of the four values is compared with the model,
        /// and only the values that differ are copied into the model and listed for writing.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            // Collects the commands whose model value changed, in the fixed order height, width,
            // horizontal position, vertical position. The write below sends them in that order.
            List<ProjectorCommand> changedCommands = new List<ProjectorCommand>();

            // The model is updated before anything is sent, so a later comparison treats these
            // values as already applied.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                changedCommands.Add(ProjectorCommand.ArrayHeight);
            }
            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                changedCommands.Add(ProjectorCommand.ArrayWidth);
            }
            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                changedCommands.Add(ProjectorCommand.ArrayHSet);
            }
            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                changedCommands.Add(ProjectorCommand.ArrayVSet);
            }

            // When no value differs, nothing is sent, not even the blank lock pair. Example: if
            // only the width control changed from 2 to 3, the list holds ArrayWidth alone and a
            // single parameter is written between the two lock commands.
            if (changedCommands.Count > 0)
            {
                // The array writes are bracketed by BlankLock on and off, in that order. The off
                // command is issued as soon as BeginWriteParameter returns, so these three calls
                // must stay in this sequence.
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(changedCommands.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        /// <summary>
        /// Both LAN addresses must parse before anything changes. On the first failure, a message
        /// names the bad field and the model keeps its previous LAN values.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // The parsed address serves only as a check. The model receives the original text from
            // the controls, not the parsed form.
            IPAddress result;

            if (IPAddress.TryParse(paramLanIP.Value, out result) == false || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (IPAddress.TryParse(paramLanSubnet.Value, out result) == false || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The DHCP flag is copied without any check and is written together with the
            // addresses, even when DHCP is on.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

            // All three LAN parameters are written in one call, in IP, subnet, DHCP order, whether
            // or not each value changed. This differs from the edge blend apply, which writes only
            // changed values.
            ProjectorCommand[] commands = new ProjectorCommand[3] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }

        /// <summary>
        /// Same validation and write sequence as buttonApplyLan_Clicked, applied to the control
        /// network fields and the Control properties of the model.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress result;
            if (IPAddress.TryParse(paramControlIP.Value, out result) == false)
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (IPAddress.TryParse(paramControlSubnet.Value, out result) == false)
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The control network settings reach the model only after both addresses have passed
            // their checks.
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            ProjectorCommand[] commands = new ProjectorCommand[3] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }

        /// <summary>
        /// Fills the Tcgd1Data array of the model in place with eight entries in index order GX,
        /// GY, RX, RY, BX, BY, WX, WY. The controls' decimal values are narrowed to float.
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

            // One write sends the whole table, so all eight values go out together even if only
            // one control was edited.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        /// <summary>
        /// Same as btnSendTCGD1_Click but for the second table: it fills Tcgd2Data from the
        /// controls ending in 2 and writes TCGD2Data.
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
        /// Unlike the TCGD tables, the MCGD write needs confirmation. Any answer other than Yes
        /// returns before the model array is touched, so closing the dialog leaves McgdData
        /// unchanged.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // Uses the same index layout as the TCGD arrays: entries 0 to 7 take GX, GY, RX, RY,
            // BX, BY, WX, WY.
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;

            // Issued only after all eight assignments, so the write carries the complete table
            // rather than a partly updated one.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }

        /// <summary>
        /// Factory reset runs only on Yes, and No and Cancel both leave everything as it was. The
        /// view is marked busy, locked and stamped before the reset command is queued.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                   MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                // Display a busy dialog in a visual indicator it's doing something
                _selectedView.BusyText = "Factory Reset...";

                // Set view to locked so the timer doesn't change anything back under us.	
                _selectedView.Locked = true;
                // Sets the lock length to 40 and stamps its start time now. A system configuration
                // change in Paramater_ValueChanged sets the same pair of values.
                _selectedView.LockInterval = 40;
                _selectedView.TimeStamp = DateTime.Now;

                // Make sure this panel is disabled as it's state is about to be become an inconsistent state (ie. target-based GUI)
                if (_selectedcategory == CommandCategory.Setup)
                {
                    // Only the Setup category's panel is disabled. If another category is showing,
                    // its panel stays enabled.
                    panelGroupContainer.SelectedPanel.Enabled = false;
                }

                // Sent last, so the busy text, the lock and the disabled panel are all in place
                // before the command is issued.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }

        #endregion

        #region Controls Binding Event Handler (Generic)

        /// <summary>
        /// Controls Binding Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // Returns at once while _internalChanging is set, so value changes made during that
            // period send nothing to the projector.
            if (_internalChanging)
            { return; }

            // Make sure there is an active projector selected
            if (_selectedProjector != null)
            {
                // sendContinue stays true for every mapped case, and only the default case clears
                // it. Commands without a case here are therefore never written from this handler.
                bool sendContinue = true;
                // The sender is expected to be a ParameterControl whose Parameter names the
                // projector command and whose Value holds the new setting. With any other sender
                // this is null, the switch throws, and the catch below shows the error and
                // ends the handler without sending anything.
                ParameterControl sendControl = sender as ParameterControl;

                try
                {
                    // Each case copies the control value into the matching model property, casting
                    // it to that property's type. The write happens once after the switch, using
                    // the command the sender carries.
                    switch (sendControl.Parameter)
                    {
                        // The 2D and 3D input controls both set the single Input property. The
                        // write then uses whichever of the two commands the sender carries.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            // Cast the sender into a binder for interpretting the detail of the event
                            _selectedProjector.Input = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)sendControl.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma)sendControl.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)sendControl.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)sendControl.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.RedDmd:
                            _selectedProjector.RedDMD = (bool)sendControl.Value;
                            break;
                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (bool)sendControl.Value;
                            break;
                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (bool)sendControl.Value;
                            break;
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)sendControl.Value;
                            break;
                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.GeometryEngine:
                            _selectedProjector.GeometryEngine = (GeometryEngine)sendControl.Value;
                            break;
                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.PinBarrel:
                            _selectedProjector.PinBarrel = (int)sendControl.Value;
                            break;
                        // Each corner's X and Y controls map to one Point built from both
                        // controls, so a change to either control sends the current pair. Example:
                        // setting ULY to 20 while ULX is 5 sets Corner4UL to (5, 20) and writes
                        // under Corner4ULY.
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            // Over-the-wire this will result in 2 commands being issued but never mind
                            _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            // Over-the-wire this will result in 2 commands being issued but never mind
                            _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;
                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            // Over-the-wire this will result in 2 commands being issued but never mind
                            _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;
                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            // Over-the-wire this will result in 2 commands being issued but never mind
                            _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;
                        case ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (WarpSlot)sendControl.Value;
                            break;
                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)sendControl.Value;
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            // The displayed list is offset by one from the projector's values
                            FrameMultiplier3D framemultiplier = (FrameMultiplier3D)sendControl.Value;
                            // Example: selecting list entry 0 stores FrameMultiplier3D value 1,
                            // and entry 2 stores 3.
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)framemultiplier + 1);
                            break;
                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)sendControl.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)sendControl.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            _selectedProjector.SynchPolarity3D = (SynchPolarity3D)sendControl.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)sendControl.Value;
                            break;
                        // The two-lamp and four-lamp mode controls share the single LampMode
                        // property.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.LampPower:
                            // Power below the model's floor is raised before it is stored: the
                            // floor is 60 for Lightning2D and Lightning3D and 85 for every other
                            // model. Example: 50 on a Lightning3D becomes 60, 70 on another model
                            // becomes 85, and 90 stays 90 on either.
                            int power = (int)sendControl.Value;

                            System.Diagnostics.Debug.WriteLine("Updating lamp power.");

                            // Protect against sending lamp power that is less than the minimum required
                            if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                                _selectedProjector.LampPower = Math.Max(power, 60);
                            else
                                _selectedProjector.LampPower = Math.Max(power, 85);
                            break;
                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation)sendControl.Value;
                            break;
                        case ProjectorCommand.DviBoostEq:
                            _selectedProjector.DviBoostEq = (bool)sendControl.Value;
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace = (DigitalColorSpace)sendControl.Value;
                            break;
                        case ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = (DigitalRange)sendControl.Value;
                            break;
                        case ProjectorCommand.DviPort:
                            _selectedProjector.DviPort = (DviPort)sendControl.Value;
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace = (ComponentColorSpace)sendControl.Value;
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            _selectedProjector.ComponentSyncType = (ComponentSyncType)sendControl.Value;
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = (Stream3GSDI)sendControl.Value;
                            break;
                        case ProjectorCommand.Shutter:
                            bool shutter = (bool)sendControl.Value;
                            // The property is assigned only when the requested shutter state
                            // differs from the model. sendContinue stays true either way, so the
                            // Shutter parameter is written on every change.
                            if (shutter != _selectedProjector.Shutter)
                                _selectedProjector.Shutter = shutter;
                            break;
                        case ProjectorCommand.Power:
                            // Follows the Shutter pattern: the property is assigned only on a real
                            // change, but the Power parameter is written in every case.
                            bool powerOn = (bool)sendControl.Value;
                            if (powerOn != _selectedProjector.Power)
                                _selectedProjector.Power = powerOn;
                            break;
                        case ProjectorCommand.Gamut:
                            _selectedProjector.GamutTable = (Gamut)sendControl.Value;
                            break;
                        case ProjectorCommand.FormatterPattern:
                            _selectedProjector.FormatterPattern = (FormatterPattern)sendControl.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)sendControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendL = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (int)sendControl.Value;
                            break;
                        // Each reduced-area point pairs an X control with a Y control, as the
                        // corner cases do. The write uses the command of whichever control
                        // triggered it.
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                            // Over-the-wire this will result in 2 commands being issued but never mind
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
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)sendControl.Value;
                            break;
                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (bool)sendControl.Value;
                            break;
                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)sendControl.Value;
                            break;
                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInput)sendControl.Value;
                            break;
                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (PipMode)sendControl.Value;
                            break;
                        case ProjectorCommand.PipSize:
                            _selectedProjector.PipSize = (PipSize)sendControl.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)sendControl.Value;
                            break;
                        case ProjectorCommand.PipHPosition:
                            _selectedProjector.PipHposition = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.LumaSharpness:
                            _selectedProjector.LtiLevel = (LumaSharpness)sendControl.Value;
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            _selectedProjector.CtiLevel = (ChromaSharpness)sendControl.Value;
                            break;
                        case ProjectorCommand.RecursiveNR:
                            _selectedProjector.TrnrLevel = (RecursiveNR)sendControl.Value;
                            break;
                        case ProjectorCommand.MosquitoNR:
                            _selectedProjector.MnrLevel = (MosquitoNR)sendControl.Value;
                            break;
                        case ProjectorCommand.CCSEnabled:
                            _selectedProjector.CcsEnabled = (bool)sendControl.Value;
                            break;
                        case ProjectorCommand.Latency:
                            _selectedProjector.Latency = (Latency)sendControl.Value;
                            break;
                        case ProjectorCommand.SCurvePower:
                            _selectedProjector.ScurvePower = (int)sendControl.Value;
                            break;
                        // Besides storing the value, a system configuration change puts the view
                        // into the same busy and locked state as a factory reset, with the text
                        // Rebooting. The write itself follows after the switch.
                        case ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig)sendControl.Value;

                            // Display a busy dialog in a visual indicator it's doing something
                            _selectedView.BusyText = "Rebooting...";

                            // Set view to locked so the timer doesn't change anything back under us.	
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;

                            // Make sure this panel is disabled as it's state is about to be become an inconsistent state (ie. target-based GUI)
                            if (_selectedcategory == CommandCategory.Setup)
                            {
                                // As for factory reset, the panel is disabled only when the Setup
                                // category is the one selected.
                                panelGroupContainer.SelectedPanel.Enabled = false;
                            }
                            break;
                        case ProjectorCommand.SizePosEnable:
                            _selectedProjector.SizePosistionEnable = (bool)sendControl.Value;
                            break;
                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)sendControl.Value;
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (bool)sendControl.Value;
                            break;
                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (bool)sendControl.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)sendControl.Value;
                            break;
                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (int)sendControl.Value;
                            break;
                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (bool)sendControl.Value;
                            break;
                        // Commands without a case fall here and are not written. This includes the
                        // edge blend array dimensions, which go to the projector through
                        // buttonEBApplyDimensions_Clicked.
                        default:
                            sendContinue = false;
                            break;
                    }

                    if (sendContinue)
                    {
                        // Writes the one parameter named by the control, after its model property
                        // has been set above.
                        _selectedProjector.BeginWriteParameter(sendControl.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }
        #endregion

        #region Paramater Event Handlers (that affect more controls)

        /// <summary>
        /// EBh value changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            // Position and size controls of the edge blend array only refresh the edge blend pane
            // here. Their values reach the projector when buttonEBApplyDimensions_Clicked compares
            // them with the model.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// EBv value changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            // Same refresh as the horizontal position handler. Nothing is sent from here.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// EB height value changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            // Like the position handlers, the two dimension handlers refresh the pane and send
            // nothing.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// EB width value changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the edge blend pane so the controls that depend on the width match the new
            // value.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Input value changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            // Visibility of GeometryEngine based output, as may be changed by input
            UpdateTaskPaneUI(CommandCategory.Input);

            // Reset the category caches in the model so the next call is fetched from the projector. 
            _selectedProjector.ResetCategoryCache();

            // The input warning runs after the pane refresh and cache reset, and only for 3D
            // projectors. A 2D projector never shows it.
            if (_selectedProjector.Is3DProjector)
            {
                // paramInput's value is read as an Input3D, so the cases below are matched against
                // the 3D input list.
                Input3D input3d = (Input3D)paramInput.Value;

                // The warning only informs: it neither blocks nor undoes the input selection, and
                // any input not listed passes without a message.
                switch (input3d)
                {
                    case Input3D.MainDVI:
                    case Input3D.SubHDMI:
                    case Input3D.DualPipe:
                        {
                            // display a warning if dual input formatting or PIP is attempted using one of these inputs - firmware doesn't allow them
                            MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Warp Mode changed, Warp Slot may need to be recalculated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes only the warp category. Any change to the warp slot reaches the projector
            // through the generic handler.
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        /// <summary>
        /// System config changed, available warps may need to be recalculated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the system configuration pane. The reboot lock for this change is set in
            // Paramater_ValueChanged, not here.
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        /// <summary>
        /// Gamut changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the colour pane so the controls that depend on the gamut selection match
            // it.
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        /// <summary>
        /// Curve type changed, available parameters need to be recalculated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the edge blend pane so the curve parameters shown match the selected curve
            // type.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Size position enable changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the size and position pane when the enable flag changes. The flag itself
            // is written by the generic handler.
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// Lamp comp mode changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the lamps pane so the compensation controls match the selected mode.
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        /// <summary>
        /// Aspect lock changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the same size and position pane as paramSizePosEnable_ValueChanged.
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// PIP mode changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the PIP pane so the controls that depend on the PIP mode match the new
            // mode.
            UpdateTaskPaneUI(CommandCategory.PIP);
        }
        #endregion


    }
}
