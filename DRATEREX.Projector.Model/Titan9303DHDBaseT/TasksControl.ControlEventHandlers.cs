/*
 * Turns clicks, presses and value changes on a Windows Forms panel into commands and parameter
 * writes on the projector held in _selectedProjector. One-shot actions go straight out through
 * SendCommand. Press-and-hold lens moves pair a MouseDown start with a MouseUp LensStop. Grouped
 * settings (edge-blend array, LAN, Control, TCGD and MCGD) are copied from the controls into the
 * projector model before BeginWriteParameter names the commands to send. Paramater_ValueChanged
 * maps each ParameterControl's command to one model property and writes it, except while
 * _internalChanging is set. The remaining handlers refresh dependent controls through
 * UpdateTaskPaneUI or lock _selectedView during a reset or reboot.
 */
using DRATEREX.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan9303DHDBaseT
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Event Handling

        #region Zoom and Focus lens controls
        // Zoom Control
        private void buttonZoom_MouseUp(Object sender, MouseEventArgs e)
        {
            // Releasing the zoom button sends LensStop, so zoom motion is bounded by the button
            // release.
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        // Focus Lens Controls
        private void buttonFocusNear_MouseDown(Object sender, MouseEventArgs e)
        {
            // Focus starts moving near as soon as the button goes down. In this panel only a later
            // LensStop, from buttonFocus_MouseUp or buttonFocusStop_Click, ends it.
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        private void buttonFocusFar_MouseDown(Object sender, MouseEventArgs e)
        {
            // Same press-and-hold pattern toward far. No speed argument is passed, unlike the lens
            // position moves, which pass LensMoveSpeed.
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        private void buttonFocusStop_Click(Object sender, EventArgs e)
        {
            // There is no separate focus-stop command. LensStop is the one stop command shared by
            // every stop and mouse-up handler in this panel.
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonFocus_MouseUp(Object sender, MouseEventArgs e)
        {
            // Mouse-up for focus, ending the movement that FocusNear or FocusFar began on
            // MouseDown.
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonZoomStop_Click(Object sender, EventArgs e)
        {
            // Explicit stop button for zoom; it sends the same LensStop as all other stops.
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonZoomCalibrate_Click(Object sender, EventArgs e)
        {
            // Sends CalibrateZoom unconditionally. buttonLensCalibrate_Click sends it only when
            // _appSettings.LensCalibrateZoom is set.
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        private void buttonFocusCalibrate_Click(Object sender, EventArgs e)
        {
            // Sends CalibrateFocus unconditionally. The combined calibrate button sends it only
            // when LensCalibrateFocus is set.
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }
        #endregion Zoom and Focus lens controls

        #region Lens        
        // Nudge  Fine adjust of current position
        private void buttonNudgeUp_Click(Object sender, EventArgs e)
        {
            // Each nudge sends one fine step whose size is read from _appSettings.LensNudgeSize at
            // click time, so the current setting applies to every click. Left, right and down
            // follow the same rule.
            _selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeLeft_Click(Object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeRight_Click(Object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeDown_Click(Object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }

        // Lens Motor controls and current position calibration
        private void buttonLensCentre_Click(Object sender, EventArgs e)
        {
            // One-shot centring command with no argument, sent on click rather than on press.
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensStop_Click(Object sender, EventArgs e)
        {
            // Stops any lens motion started from this panel, since every movement here is stopped
            // by the same LensStop.
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensUp_MouseDown(Object sender, MouseEventArgs e)
        {
            // Press-and-hold move: MouseDown starts the lens moving up at
            // _appSettings.LensMoveSpeed, and buttonLensUp_MouseUp sends LensStop on release.
            // Left, right and down use the same pairing, and buttonLensStop_Click or
            // buttonLensMoveStop_Click can stop any of them.
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }

        private void buttonLensLeft_MouseDown(Object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
        }

        private void buttonLensRight_MouseDown(Object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
        }

        private void buttonLensDown_MouseDown(Object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
        }

        private void buttonLensMoveStop_Click(Object sender, EventArgs e)
        {
            // Second explicit stop button, sending the same LensStop as buttonLensStop_Click.
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensUp_MouseUp(Object sender, MouseEventArgs e)
        {
            // Release half of the up move. Each direction has its own MouseUp, and all of them
            // send the identical LensStop.
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensLeft_MouseUp(Object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensRight_MouseUp(Object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensDown_MouseUp(Object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensSave_Click(Object sender, EventArgs e)
        {
            // NumericUpDown.Value is a decimal, and the explicit Int32 cast drops any fraction
            // toward zero, so a Value of 3.7 becomes memory 3. The control's own minimum and
            // maximum decide which slot numbers can be sent.
            Int32 memory = (Int32)nudLensMemory.Value;
            // buttonLensRecall_Click reads the same nudLensMemory control, so save and recall
            // always address the same slot number.
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memory);
        }

        /// <summary>
        /// Only opens the lens settings display. The lens handlers read LensNudgeSize,
        /// LensMoveSpeed and the LensCalibrate flags from _appSettings each time they run.
        /// </summary>
        private void buttonLensSettings_Click(Object sender, EventArgs e)
        {
            // Display settings
            _appSettings.DisplayLensSettings();
        }

        // Attempts to re-home the lens so that its current position is interpreted ok for a new location
        private void buttonLensCalibrate_Click(Object sender, EventArgs e)
        {
            // Send commands
            if (_appSettings.LensCalibrateFocus)
            {
                // Each calibration step is gated by its own _appSettings flag, and with all three
                // off the click sends nothing. The steps are issued in a fixed order through
                // BeginSendCommand: focus, then zoom, then centring. The single calibrate buttons
                // use SendCommand instead.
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

        // Triggers the current memory selection for lens zoom, focus and position
        private void buttonLensRecall_Click(Object sender, EventArgs e)
        {
            Int32 memory = (Int32)nudLensMemory.Value;
            // The slot number is passed as the argument, truncated from decimal as in
            // buttonLensSave_Click.
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memory);
        }
        #endregion Lens

        #region EdgeBlend
        // Array Height, Width, HPosition, VPosition are all contained within this area, and are all written together when set with Apply.
        private void buttonEBApplyDimensions_Clicked(Object sender, EventArgs e)
        {
            // Collects only the array fields whose control value differs from the projector model,
            // updating the model as it goes. An Apply with nothing changed writes nothing and
            // sends no blank lock. Example: if only width moves from 2 to 3, the list holds just
            // ArrayWidth.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();
            if (_selectedProjector.ArrayHeight != this.paramEBArrayHeight.Value)
            {
                // The write call receives command names only, not values, so each new value must
                // be in the model before BeginWriteParameter runs.
                _selectedProjector.ArrayHeight = this.paramEBArrayHeight.Value;
                // Each changed field adds its own command, so the write covers exactly the fields
                // that differ, in height, width, HSet, VSet order.
                parameters.Add(ProjectorCommand.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != this.paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = this.paramEBArrayWidth.Value;
                parameters.Add(ProjectorCommand.ArrayWidth);
            }

            if (_selectedProjector.ArrayHSet != this.paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = this.paramEBHPosition.Value;
                parameters.Add(ProjectorCommand.ArrayHSet);
            }

            if (_selectedProjector.ArrayVSet != this.paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = this.paramEBVPosition.Value;
                parameters.Add(ProjectorCommand.ArrayVSet);
            }

            // Only write if any parameters exist
            if (parameters.Count > 0)
            {
                // The parameter write is bracketed by BlankLock: "on" is sent before the changed
                // array commands and "off" after them, in that order. All changed fields go out in
                // a single BeginWriteParameter call.
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(parameters.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }
        #endregion EdgeBlend

        #region Network Settings
        // Apply button clicked
        private void buttonApplyLan_Clicked(Object sender, EventArgs e)
        {
            IPAddress ipSet;    //for parsing and validation
            if (!IPAddress.TryParse(this.paramLanIP.Value, out ipSet) || this.paramLanIP.Value.Split('.').Length != 4)
            {
                // OK-only warning; the user must correct the field and press Apply again.
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(this.paramLanSubnet.Value, out ipSet) || this.paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Update settings for current projector in memory
            _selectedProjector.LanIP = this.paramLanIP.Value;
            // The DHCP flag is copied as it stands. The address and subnet are stored even when
            // DHCP is on, in which case ParamLanDHCP_ValueChanged may have made their fields
            // read-only while they still hold their last text.
            _selectedProjector.LanSubnet = this.paramLanSubnet.Value;
            _selectedProjector.LanDHCP = this.paramLanDHCP.Value;

            // List of commands: Address, subnet, dhcp
            ProjectorCommand[] commands = { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            // All three LAN commands are always written together in address, subnet, DHCP order,
            // even if only one value changed. The edge-blend Apply, by contrast, sends only the
            // changed fields.
            _selectedProjector.BeginWriteParameter(commands);
        }

        private void buttonApplyControl_Clicked(Object sender, EventArgs e)
        {
            IPAddress ipSet;    //for parsing and validation
            // Same validate-then-store sequence as buttonApplyLan_Clicked for the Control
            // settings. A failure leaves ControlIP, ControlSubnet and ControlDHCP as they were.
            if (!IPAddress.TryParse(this.paramControlIP.Value, out ipSet))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(this.paramControlSubnet.Value, out ipSet))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Update settings for current projector in memory
            _selectedProjector.ControlIP = this.paramControlIP.Value;
            _selectedProjector.ControlSubnet = this.paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = this.paramControlDHCP.Value;

            // List of commands: Address, subnet, dhcp
            ProjectorCommand[] commands = { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            // The three Control commands are written together in one call, in the same order as
            // the LAN ones.
            _selectedProjector.BeginWriteParameter(commands);
        }
        #endregion Network Settings

        #region SCM
        // Send SCM (Setup)
        private void btnSendTCGD1_Click(Object sender, EventArgs e)
        {
            // Indices 0 to 7 are filled in the order of the controls GX, GY, RX, RY, BX, BY, WX,
            // WY, and the whole array is sent as the single TCGD1Data parameter, so reordering
            // these assignments changes what the projector receives. Tcgd1Data must already hold
            // at least eight elements. The decimal to Single cast can round values with more
            // digits than Single keeps.
            _selectedProjector.Tcgd1Data[0] = (Single)nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (Single)nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (Single)nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (Single)nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (Single)nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (Single)nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (Single)nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (Single)nudTCGDWY1.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        private void btnSendTCGD2_Click(Object sender, EventArgs e)
        {
            // Same eight-slot layout, filling Tcgd2Data from the second control set and writing
            // TCGD2Data. There is no confirmation, unlike the MCGD send.
            _selectedProjector.Tcgd2Data[0] = (Single)nudTCGDGX2.Value;
            _selectedProjector.Tcgd2Data[1] = (Single)nudTCGDGY2.Value;
            _selectedProjector.Tcgd2Data[2] = (Single)nudTCGDRX2.Value;
            _selectedProjector.Tcgd2Data[3] = (Single)nudTCGDRY2.Value;
            _selectedProjector.Tcgd2Data[4] = (Single)nudTCGDBX2.Value;
            _selectedProjector.Tcgd2Data[5] = (Single)nudTCGDBY2.Value;
            _selectedProjector.Tcgd2Data[6] = (Single)nudTCGDWX2.Value;
            _selectedProjector.Tcgd2Data[7] = (Single)nudTCGDWY2.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2Data);
        }

        private void btnSendMCGD_Click(Object sender, EventArgs e)
        {
            // Offer warning :-/
            DialogResult result = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Anything but Yes, including No or closing the box, returns before McgdData is
            // touched, so nothing is stored or sent.
            if (result != DialogResult.Yes)
            {
                return;
            }

            // Same eight-slot order as the TCGD arrays, written as the single MCGDData parameter.
            _selectedProjector.McgdData[0] = (Single)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (Single)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (Single)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (Single)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (Single)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (Single)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (Single)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (Single)nudMCGDWY.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }
        #endregion SCM

        #region Misc
        private void buttonResetDefaults_Clicked(Object sender, EventArgs e)
        {
            const String message = "Proceed to reset projector factory defaults, are you sure?";
            // Only Yes proceeds; No and Cancel both leave everything as it is. The view's busy
            // text and lock are set before the reset command is issued.
            if (MessageBox.Show(message, "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // Prepare toolbar for 'custom' lock interval 
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                // TimeStamp is set to the current time right after LockInterval. The factory reset
                // uses 300 here, whereas the system-configuration change in Paramater_ValueChanged
                // uses 40.
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                if (_selectedcategory == CommandCategory.Setup)
                {
                    // The open panel is disabled only when the Setup category is selected. On any
                    // other category only the view lock applies.
                    panelGroupContainer.SelectedPanel.Enabled = false;
                }

                // This is the only call in the panel that passes the two extra true arguments to
                // BeginSendCommand.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }

        // Generic paramater change handler, will catch all non-defined parameters and
        // attempt to call write to the relevent projector that owns the parameter sender's command
        private void Paramater_ValueChanged(Object sender, EventArgs e)
        {
            // Returns at once while _internalChanging is set, so value changes raised with that
            // flag on never reach the model or the projector.
            if (_internalChanging)
            {
                return;
            }

            // With no projector selected the change is dropped without a write.
            if (_selectedProjector != null)
            {
                // State whether value requires write
                Boolean write = true;

                // Convert sender properly to correct object type
                ParameterControl parameter = (sender as ParameterControl);

                // Main entry block
                try
                {
                    // If sender is not a ParameterControl, the as-cast yields null and reading
                    // Parameter throws. The catch below shows that, as it does any failed cast
                    // inside a case, and then no write is made. An exception from
                    // BeginWriteParameter is shown the same way.
                    ProjectorCommand changed = parameter.Parameter;

                    // Each case copies the control value into one model property and leaves write
                    // true, so the sender's command is written after the switch. Commands without
                    // a case reach default, which clears write.
                    switch (changed)
                    {
                        // The 2D and 3D input commands both set the single Input property. The
                        // command written afterward is whichever of the two the sender carries.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            // Write directly
                            _selectedProjector.Input = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)parameter.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma)parameter.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)parameter.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)parameter.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.RedDmd:
                            _selectedProjector.RedDMD = (Boolean)parameter.Value;
                            break;
                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (Boolean)parameter.Value;
                            break;
                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (Boolean)parameter.Value;
                            break;
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)parameter.Value;
                            break;
                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.GeometryEngine:
                            _selectedProjector.GeometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)parameter.Value;
                            break;
                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.PinBarrel:
                            _selectedProjector.PinBarrel = (Int32)parameter.Value;
                            break;
                        // A corner's X and Y controls share one case. The Point is rebuilt from
                        // both of that corner's controls, not just the sender, so the model holds
                        // the pair as currently shown. The command written is still the sender's
                        // own X or Y command.
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            _selectedProjector.Corner4UL = new Point(this.param4CornerULX.Value, this.param4CornerULY.Value);
                            break;
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            _selectedProjector.Corner4UR = new Point(this.param4CornerURX.Value, this.param4CornerURY.Value);
                            break;
                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            _selectedProjector.Corner4LL = new Point(this.param4CornerLLX.Value, this.param4CornerLLY.Value);
                            break;
                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            _selectedProjector.Corner4LR = new Point(this.param4CornerLRX.Value, this.param4CornerLRY.Value);
                            break;
                        case ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (DRATEREX.Projector.Warp.WarpSlot)parameter.Value;
                            break;
                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (Boolean)parameter.Value;
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            FrameMultiplier3D multiplier = (FrameMultiplier3D)parameter.Value;
                            // The stored value is the control's value shifted up by one. A
                            // selection whose underlying integer is 0 is stored as the
                            // FrameMultiplier3D member with integer 1, and 1 becomes 2.
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((Int32)multiplier + 1);
                            break;
                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)parameter.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)parameter.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            _selectedProjector.SynchPolarity3D = (SynchPolarity3D)parameter.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)parameter.Value;
                            break;
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            // Both lamp-mode commands set the single LampMode property.
                            _selectedProjector.LampMode = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.LampPower:
                            Int32 lamppower = (Int32)parameter.Value;
                            // The requested power is raised to a model-dependent floor: at least
                            // 60 on Lightning2D and Lightning3D, at least 85 on every other model.
                            // Example: 50 on a Lightning3D becomes 60, 70 elsewhere becomes 85,
                            // and 90 stays 90 on either. The control keeps showing the requested
                            // value.
                            if ((_selectedProjector.Information.ModelID == ModelType.Lightning2D) ||
                                (_selectedProjector.Information.ModelID == ModelType.Lightning3D))
                            {
                                _selectedProjector.LampPower = Math.Max(lamppower, 60);
                            }
                            else
                            {
                                _selectedProjector.LampPower = Math.Max(lamppower, 85);
                            }
                            break;
                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation)parameter.Value;
                            break;
                        case ProjectorCommand.DviBoostEq:
                            _selectedProjector.DviBoostEq = (Boolean)parameter.Value;
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace = (DigitalColorSpace)parameter.Value;
                            break;
                        case ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = (DigitalRange)parameter.Value;
                            break;
                        case ProjectorCommand.DviPort:
                            _selectedProjector.DviPort = (DviPort)parameter.Value;
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace = (ComponentColorSpace)parameter.Value;
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            _selectedProjector.ComponentSyncType = (ComponentSyncType)parameter.Value;
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = (Stream3GSDI)parameter.Value;
                            break;
                        case ProjectorCommand.Shutter:
                            Boolean update = (Boolean)parameter.Value;
                            // Shutter is assigned only when the requested state differs from the
                            // model's. write stays true either way, so the Shutter command is
                            // still issued.
                            if (update != _selectedProjector.Shutter)
                            {
                                _selectedProjector.Shutter = update;
                            }
                            break;
                        case ProjectorCommand.Power:
                            Boolean power = (Boolean)parameter.Value;
                            // Same compare-before-assign as Shutter, applied to Power.
                            if (power != _selectedProjector.Power)
                            {
                                _selectedProjector.Power = power;
                            }
                            break;
                        case ProjectorCommand.Gamut:
                            _selectedProjector.GamutTable = (Gamut)parameter.Value;
                            break;
                        case ProjectorCommand.FormatterPattern:
                            _selectedProjector.FormatterPattern = (FormatterPattern)parameter.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (Boolean)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            // Per-side edge-blend values are written on every change. The array
                            // dimensions wait for buttonEBApplyDimensions_Clicked.
                            _selectedProjector.EdgeBlendL = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                            // Same pairing as the four-corner cases: each point is built from both
                            // of its X and Y controls.
                            _selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(this.paramEBBLURTLX1.Value, this.paramEBBLURTLY1.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                        case ProjectorCommand.EdgeBlendBLUY2:
                            _selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(this.paramEBBLURTRX2.Value, this.paramEBBLURTRY2.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                        case ProjectorCommand.EdgeBlendBLUY3:
                            _selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(this.paramEBBLURBLX3.Value, this.paramEBBLURBLY3.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                        case ProjectorCommand.EdgeBlendBLUY4:
                            _selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(this.paramEBBLURBRX4.Value, this.paramEBBLURBRY4.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)parameter.Value;
                            break;
                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (Boolean)parameter.Value;
                            break;
                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)parameter.Value;
                            break;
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
                            _selectedProjector.PipHposition = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.LumaSharpness:
                            // The LumaSharpness, ChromaSharpness, RecursiveNR and MosquitoNR
                            // commands set the LtiLevel, CtiLevel, TrnrLevel and MnrLevel
                            // properties.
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
                        case ProjectorCommand.CCSEnabled:
                            _selectedProjector.CcsEnabled = (Boolean)parameter.Value;
                            break;
                        case ProjectorCommand.Latency:
                            _selectedProjector.Latency = (Latency)parameter.Value;
                            break;
                        case ProjectorCommand.SCurvePower:
                            _selectedProjector.ScurvePower = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.SystemConfig:
                            // After the configuration is set, the view is locked with
                            // "Rebooting..." and a LockInterval of 40, all before the write that
                            // follows the switch. The braces only open a block, so the lock steps
                            // always run for this case.
                            _selectedProjector.SystemConfig = (SystemConfig)parameter.Value;
                            {
                                // Prepare Toolbar to reboot
                                _selectedView.BusyText = "Rebooting...";
                                _selectedView.Locked = true;
                                _selectedView.LockInterval = 40;
                                _selectedView.TimeStamp = DateTime.Now;
                                if (_selectedcategory == CommandCategory.Setup)
                                {
                                    // As in the factory reset, the panel is disabled only when
                                    // Setup is the selected category.
                                    panelGroupContainer.SelectedPanel.Enabled = false;
                                }
                            }
                            break;
                        case ProjectorCommand.SizePosEnable:
                            _selectedProjector.SizePosistionEnable = (Boolean)parameter.Value;
                            break;
                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)parameter.Value;
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (Boolean)parameter.Value;
                            break;
                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (Boolean)parameter.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)parameter.Value;
                            break;
                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (Int32)parameter.Value;
                            break;
                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (Boolean)parameter.Value;
                            break;
                        default:
                            // Unlisted commands land here and are not written by this handler.
                            // These include the array, LAN, Control and TCGD/MCGD commands that
                            // the Apply and Send buttons write.
                            write = false;
                            break;
                    }

                    if (write)
                    {
                        // The write names only the command, so it relies on the property
                        // assignment made in the case above.
                        _selectedProjector.BeginWriteParameter(parameter.Parameter);
                    }
                }
                catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            }
        }

        #region DHCP
        private void ParamLanDHCP_ValueChanged(Object sender, EventArgs e)
        {
            // The fields become read-only only when the DHCP control is both enabled and set. A
            // disabled DHCP control leaves the address and subnet editable whatever its value.
            Boolean readOnly = (paramLanDHCP.Enabled && paramLanDHCP.Value);
            this.paramLanIP.ReadOnly = readOnly;
            this.paramLanSubnet.ReadOnly = readOnly;
        }

        private void ParamControlLanDHCP_ValueChanged(Object sender, EventArgs e)
        {
            // Same rule for the Control address and subnet, keyed on paramControlDHCP.
            Boolean readOnly = (paramControlDHCP.Enabled && paramControlDHCP.Value);
            this.paramControlIP.ReadOnly = readOnly;
            this.paramControlSubnet.ReadOnly = readOnly;
        }
        #endregion DHCP
        #endregion Misc

        #region Update UI Checks
        // Edge Blend
        private void paramEBHPosition_ValueChanged(Object sender, EventArgs e)
        {
            // Changing an array position or size only refreshes the dependent edge-blend controls.
            // This handler sends nothing; the values reach the projector through
            // buttonEBApplyDimensions_Clicked.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBVPosition_ValueChanged(Object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayHeight_ValueChanged(Object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayWidth_ValueChanged(Object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        // Input
        internal void paramInput_ValueChanged(Object sender, EventArgs e)
        {
            // Update dependants first
            UpdateTaskPaneUI(CommandCategory.Input);

            // Reset cache for internal command states for PIP and EdgeBlend
            _selectedProjector.ResetCategoryCache();

            // May produce an issue for dependants, if mode is changed
            if (_selectedProjector.Is3DProjector)
            {
                // Runs in this order: dependent controls are refreshed, the projector's category
                // cache is reset, then the warning check. On a 3D projector the value is read as
                // Input3D, and MainDVI, SubHDMI or DualPipe show the information box. Other
                // projectors get no check. The message does not block or undo the input change.
                Input3D input3D = (Input3D)this.paramInput.Value;
                if ((input3D == Input3D.MainDVI) || (input3D == Input3D.SubHDMI) || (input3D == Input3D.DualPipe))
                {
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        internal void paramWarpMode_ValueChanged(Object sender, EventArgs e)
        {
            // Refreshes only the Warp category's dependent controls.
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        internal void paramSystemConfig_ValueChanged(Object sender, EventArgs e)
        {
            // Refreshes only the SystemConfig dependants. The reboot lock is set in the
            // SystemConfig case of Paramater_ValueChanged.
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        internal void paramGamut_ValueChanged(Object sender, EventArgs e)
        {
            // A gamut change refreshes the Color category, which holds the gamut-dependent
            // controls.
            UpdateTaskPaneUI(CommandCategory.Color);
        }
        #endregion Update UI Checks

        #endregion Event Handling
    }
}
