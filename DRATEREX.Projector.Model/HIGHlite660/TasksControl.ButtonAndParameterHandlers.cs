/*
 * Turns user actions on the projector panel into commands and parameter writes for the selected
 * projector. Lens buttons send a move or focus/zoom command on mouse down and LensStop on mouse up
 * or on a Stop click, so motion lasts only while a button is held. Apply buttons and the shared
 * Paramater_ValueChanged handler first copy control values into properties on _selectedProjector
 * and then call BeginWriteParameter with the matching ProjectorCommand. Writing from the
 * properties this way means every property must be set before its command is queued. Other
 * value-changed handlers only refresh one task-pane category through UpdateTaskPaneUI so dependent
 * controls match the new choice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite660
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Ends a zoom started on mouse down. LensStop is the one stop command used for zoom, focus
        /// and lens shift alike, so releasing any held lens button halts whatever motion is
        /// running.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Focus runs only while the button is held: this starts it, and buttonFocus_MouseUp or
        /// buttonFocusStop_Click sends LensStop to end it.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Same hold-to-move pattern as FocusNear, in the other direction. No speed argument is
        /// passed here, unlike the shift buttons that pass LensMoveSpeed.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Explicit stop for focus. It sends the same LensStop as the mouse-up handler, so it also
        /// halts any zoom or shift in progress.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Shared mouse-up stop for both focus buttons. Sending it when nothing is moving just
        /// repeats a stop.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Explicit zoom stop. It is the same LensStop command as every other stop button.
        /// </summary>
        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Sends a single zoom calibration command at once and waits for it, unlike
        /// buttonLensCalibrate_Click, which queues its calibrations with BeginSendCommand.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        /// <summary>
        /// Sends a single focus calibration command at once, the focus counterpart of
        /// buttonZoomCalibrate_Click.
        /// </summary>
        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        /// <summary>
        /// A nudge is a single click step rather than a held move, so it has no matching mouse-up
        /// stop. The step size is read from the app settings on every click, so changing
        /// LensNudgeSize takes effect on the next nudge.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.NudgeUp, this._appSettings.LensNudgeSize);
        }

        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, this._appSettings.LensNudgeSize);
        }

        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.NudgeRight, this._appSettings.LensNudgeSize);
        }

        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.NudgeDown, this._appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Sends LensCentre with no argument to move the lens back to its centre position.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        /// <summary>
        /// General stop button for the lens group, the same LensStop command that the mouse-up
        /// handlers send.
        /// </summary>
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Starts a continuous upward lens shift at the configured LensMoveSpeed. It continues
        /// until buttonLensUp_MouseUp or a Stop button sends LensStop.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensUp, this._appSettings.LensMoveSpeed);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensLeft, this._appSettings.LensMoveSpeed);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensRight, this._appSettings.LensMoveSpeed);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensDown, this._appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Explicit stop for the shift arrows, useful if a mouse-up was missed, for example when
        /// the pointer is released outside the button.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Each shift arrow's mouse-up sends LensStop, pairing with its mouse-down so a shift lasts
        /// only as long as the button is held.
        /// </summary>
        private void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensLeft_MouseUp(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensRight_MouseUp(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensDown_MouseUp(object sender, MouseEventArgs e)
        {
            this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Only opens the lens settings owned by _appSettings. The choices made there (nudge size,
        /// move speed, which calibrations to run) are read back by the other lens handlers on their
        /// next click.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            this._appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Runs a combined calibration made up of the steps enabled in the settings. They are
        /// queued in a fixed order (focus, then zoom, then centring) with BeginSendCommand. If no
        /// flag is set, the click does nothing.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            if (this._appSettings.LensCalibrateFocus)
                this._selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            if (this._appSettings.LensCalibrateZoom)
                this._selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            if (this._appSettings.LensCalibrateCentre)
                this._selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
        }

        /// <summary>
        /// Stores the current lens position in the memory slot chosen in nudLensMemory. The decimal
        /// value is cast to int, so a value of 3 sends slot 3.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int mem = (int)this.nudLensMemory.Value;
            this._selectedProjector.SendCommand(ProjectorCommand.LensSave, mem);
        }

        /// <summary>
        /// Recalls the lens position from the slot shown in nudLensMemory. It reads the same
        /// control as the save button, so save and recall always act on the same slot number.
        /// </summary>
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int mem = (int)this.nudLensMemory.Value;
            this._selectedProjector.SendCommand(ProjectorCommand.LensRecall, mem);
        }

        /// <summary>
        /// Applies the edge-blend array layout. Each of the four values is compared with the
        /// projector model, and only those that differ are copied to it and added to the command
        /// list, in the order height, width, H position, V position. For example, changing only the
        /// width from 2 to 3 writes ArrayWidth alone.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            List<ProjectorCommand> cmds = new List<ProjectorCommand>();
            if (this._selectedProjector.ArrayHeight != this.paramEBArrayHeight.Value)
            {
                this._selectedProjector.ArrayHeight = this.paramEBArrayHeight.Value;
                cmds.Add(ProjectorCommand.ArrayHeight);
            }
            if (this._selectedProjector.ArrayWidth != this.paramEBArrayWidth.Value)
            {
                this._selectedProjector.ArrayWidth = this.paramEBArrayWidth.Value;
                cmds.Add(ProjectorCommand.ArrayWidth);
            }
            if (this._selectedProjector.ArrayHSet != this.paramEBHPosition.Value)
            {
                this._selectedProjector.ArrayHSet = this.paramEBHPosition.Value;
                cmds.Add(ProjectorCommand.ArrayHSet);
            }
            if (this._selectedProjector.ArrayVSet != this.paramEBVPosition.Value)
            {
                this._selectedProjector.ArrayVSet = this.paramEBVPosition.Value;
                cmds.Add(ProjectorCommand.ArrayVSet);
            }

            // With no changes the list is empty and nothing is sent, not even the blank lock.
            // Otherwise the writes are wrapped between BlankLock on and off.
            if (cmds.Count > 0)
            {
                this._selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                this._selectedProjector.BeginWriteParameter(cmds.ToArray());
                this._selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        /// <summary>
        /// Validates and applies the LAN address settings. Both text fields must parse as IP
        /// addresses before anything changes. The parsed value is only a check and is discarded;
        /// the original strings are what get stored.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress ip;
            if (!IPAddress.TryParse(this.paramLanIP.Value, out ip) || this.paramLanIP.Value.Split('.').Length != 4)
            {
                // On failure the method returns before any property is changed, so a bad subnet
                // also leaves a valid IP unsaved.
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!IPAddress.TryParse(this.paramLanSubnet.Value, out ip) || this.paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The three properties are set before the write is queued, because BeginWriteParameter
            // is given only command identifiers.
            this._selectedProjector.LanIP = this.paramLanIP.Value;
            this._selectedProjector.LanSubnet = this.paramLanSubnet.Value;
            // The DHCP flag is applied together with the address and subnet. The address fields
            // are still validated even when DHCP is on.
            this._selectedProjector.LanDHCP = this.paramLanDHCP.Value;

            // All three LAN settings are always written together, even if only one changed, unlike
            // the edge-blend apply, which sends only the differing values.
            ProjectorCommand[] cmds = new ProjectorCommand[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            this._selectedProjector.BeginWriteParameter(cmds);
        }
        /// <summary>
        /// Control-port counterpart of buttonApplyLan_Clicked, with the same rules: validate both
        /// addresses, return on the first failure, then set the IP, subnet and DHCP and write all
        /// three.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress ip;
            if (!IPAddress.TryParse(this.paramControlIP.Value, out ip))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!IPAddress.TryParse(this.paramControlSubnet.Value, out ip))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this._selectedProjector.ControlIP = this.paramControlIP.Value;
            this._selectedProjector.ControlSubnet = this.paramControlSubnet.Value;
            this._selectedProjector.ControlDHCP = this.paramControlDHCP.Value;

            ProjectorCommand[] cmds = new ProjectorCommand[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            this._selectedProjector.BeginWriteParameter(cmds);
        }

        /// <summary>
        /// Copies the eight TCGD1 values into the projector's Tcgd1Data in the fixed slot order GX,
        /// GY, RX, RY, BX, BY, WX, WY, then writes the whole set with one TCGD1Data command. The
        /// decimal values from the controls are narrowed to float.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // The index order must match the order the write command packs, so keep these slot
            // assignments aligned with Tcgd1Data's layout when adding or moving controls.
            this._selectedProjector.Tcgd1Data[0] = (float)this.nudTCGDGX1.Value;
            this._selectedProjector.Tcgd1Data[1] = (float)this.nudTCGDGY1.Value;
            this._selectedProjector.Tcgd1Data[2] = (float)this.nudTCGDRX1.Value;
            this._selectedProjector.Tcgd1Data[3] = (float)this.nudTCGDRY1.Value;
            this._selectedProjector.Tcgd1Data[4] = (float)this.nudTCGDBX1.Value;
            this._selectedProjector.Tcgd1Data[5] = (float)this.nudTCGDBY1.Value;
            this._selectedProjector.Tcgd1Data[6] = (float)this.nudTCGDWX1.Value;
            this._selectedProjector.Tcgd1Data[7] = (float)this.nudTCGDWY1.Value;

            this._selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        /// <summary>
        /// Same as the TCGD1 sender but for the second table, filling Tcgd2Data in the same
        /// eight-slot order and writing TCGD2Data.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            this._selectedProjector.Tcgd2Data[0] = (float)this.nudTCGDGX2.Value;
            this._selectedProjector.Tcgd2Data[1] = (float)this.nudTCGDGY2.Value;
            this._selectedProjector.Tcgd2Data[2] = (float)this.nudTCGDRX2.Value;
            this._selectedProjector.Tcgd2Data[3] = (float)this.nudTCGDRY2.Value;
            this._selectedProjector.Tcgd2Data[4] = (float)this.nudTCGDBX2.Value;
            this._selectedProjector.Tcgd2Data[5] = (float)this.nudTCGDBY2.Value;
            this._selectedProjector.Tcgd2Data[6] = (float)this.nudTCGDWX2.Value;
            this._selectedProjector.Tcgd2Data[7] = (float)this.nudTCGDWY2.Value;

            this._selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2Data);
        }

        /// <summary>
        /// Writes the MCGD table in the same eight-slot order as the TCGD tables, but only after a
        /// Yes/No confirmation.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes, including closing the dialog, aborts before McgdData is
            // touched, so the model keeps its previous values.
            if (MessageBox.Show("Are you really sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            this._selectedProjector.McgdData[0] = (float)this.nudMCGDGX.Value;
            this._selectedProjector.McgdData[1] = (float)this.nudMCGDGY.Value;
            this._selectedProjector.McgdData[2] = (float)this.nudMCGDRX.Value;
            this._selectedProjector.McgdData[3] = (float)this.nudMCGDRY.Value;
            this._selectedProjector.McgdData[4] = (float)this.nudMCGDBX.Value;
            this._selectedProjector.McgdData[5] = (float)this.nudMCGDBY.Value;
            this._selectedProjector.McgdData[6] = (float)this.nudMCGDWX.Value;
            this._selectedProjector.McgdData[7] = (float)this.nudMCGDWY.Value;

            this._selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }

        /// <summary>
        /// Starts a factory reset. Only Yes proceeds; No and Cancel both do nothing.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // Before the reset is queued, the view is marked busy and locked with LockInterval
                // 40 and a timestamp of now, the same lock sequence the SystemConfig case uses.
                this._selectedView.BusyText = "Factory Reset...";
                this._selectedView.Locked = true;
                this._selectedView.LockInterval = 40;
                this._selectedView.TimeStamp = DateTime.Now;
                // When the Setup category is showing, its current panel is also disabled so no
                // further edits are sent while the projector resets.
                if (this._selectedcategory == CommandCategory.Setup)
                    this.panelGroupContainer.SelectedPanel.Enabled = false;
                // The reset is queued asynchronously, after the lock is in place, so the view is
                // already locked by the time the command goes out.
                this._selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }

        /// <summary>
        /// Shared value-changed handler for parameter controls. It maps the control's
        /// ProjectorCommand to the matching projector property, casting the generic Value to that
        /// property's type, and then queues one BeginWriteParameter for the same command. Commands
        /// not listed fall to the default case and are neither stored nor sent.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is set, value changes are ignored, so controls updated with
            // the flag set are not written back to the projector.
            if (this._internalChanging)
                return;

            // With no projector selected, the change stays in the control only and nothing is
            // stored or sent.
            if (this._selectedProjector != null)
            {
                bool perform = true;
                // If the sender is not a ParameterControl, pc is null and reading pc.Parameter
                // throws inside the try block, which ends the handler without a write.
                ParameterControl pc = sender as ParameterControl;
                try
                {
                    ProjectorCommand command = pc.Parameter;
                    switch (command)
                    {
                        // Both the 2D and 3D input selectors feed the same Input property as an
                        // integer, so the two enumerations share numeric values on the projector
                        // side.
                        case (ProjectorCommand.Input2D):
                        case (ProjectorCommand.Input3D):
                            this._selectedProjector.Input = (int)pc.Value;
                            break;
                        case (ProjectorCommand.TestPattern):
                            this._selectedProjector.TestPattern = (TestPattern)pc.Value;
                            break;
                        case (ProjectorCommand.Brightness):
                            this._selectedProjector.Brightness = (int)pc.Value;
                            break;
                        case (ProjectorCommand.Contrast):
                            this._selectedProjector.Contrast = (int)pc.Value;
                            break;
                        case (ProjectorCommand.Gamma):
                            this._selectedProjector.Gamma = (Gamma)pc.Value;
                            break;
                        case (ProjectorCommand.Hue):
                            this._selectedProjector.Hue = (int)pc.Value;
                            break;
                        case (ProjectorCommand.Saturation):
                            this._selectedProjector.Saturation = (int)pc.Value;
                            break;
                        case (ProjectorCommand.BlackLevelOffset):
                            this._selectedProjector.BlackLevelOffset = (BlackLevelOffset)pc.Value;
                            break;
                        case (ProjectorCommand.Sharpness):
                            this._selectedProjector.Sharpness = (int)pc.Value;
                            break;
                        case (ProjectorCommand.ColorTemp):
                            this._selectedProjector.ColorTemp = (ColorTemp)pc.Value;
                            break;
                        case (ProjectorCommand.RedLift):
                            this._selectedProjector.RedLift = (int)pc.Value;
                            break;
                        case (ProjectorCommand.GreenLift):
                            this._selectedProjector.GreenLift = (int)pc.Value;
                            break;
                        case (ProjectorCommand.BlueLift):
                            this._selectedProjector.BlueLift = (int)pc.Value;
                            break;
                        case (ProjectorCommand.RedGain):
                            this._selectedProjector.RedGain = (int)pc.Value;
                            break;
                        case (ProjectorCommand.GreenGain):
                            this._selectedProjector.GreenGain = (int)pc.Value;
                            break;
                        case (ProjectorCommand.BlueGain):
                            this._selectedProjector.BlueGain = (int)pc.Value;
                            break;
                        case (ProjectorCommand.RedDmd):
                            this._selectedProjector.RedDMD = (bool)pc.Value;
                            break;
                        case (ProjectorCommand.GreenDmd):
                            this._selectedProjector.GreenDMD = (bool)pc.Value;
                            break;
                        case (ProjectorCommand.BlueDmd):
                            this._selectedProjector.BlueDMD = (bool)pc.Value;
                            break;
                        case (ProjectorCommand.AspectRatio):
                            this._selectedProjector.AspectRatio = (AspectRatio)pc.Value;
                            break;
                        case (ProjectorCommand.HPosition):
                            this._selectedProjector.HorzPosition = (int)pc.Value;
                            break;
                        case (ProjectorCommand.VPosition):
                            this._selectedProjector.VertPosition = (int)pc.Value;
                            break;
                        case (ProjectorCommand.GeometryEngine):
                            this._selectedProjector.GeometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)pc.Value;
                            break;
                        case (ProjectorCommand.HKeyStone):
                            this._selectedProjector.HorzKeystone = (int)pc.Value;
                            break;
                        case (ProjectorCommand.VKeyStone):
                            this._selectedProjector.VertKeystone = (int)pc.Value;
                            break;
                        case (ProjectorCommand.PinBarrel):
                            this._selectedProjector.PinBarrel = (int)pc.Value;
                            break;
                        // Either coordinate of a corner rebuilds the whole Point from both the X
                        // and Y controls, so the write carries the corner's current pair, not just
                        // the value that changed.
                        case (ProjectorCommand.Corner4ULX):
                        case (ProjectorCommand.Corner4ULY):
                            this._selectedProjector.Corner4UL = new Point(this.param4CornerULX.Value, this.param4CornerULY.Value);
                            break;
                        case (ProjectorCommand.Corner4URX):
                        case (ProjectorCommand.Corner4URY):
                            this._selectedProjector.Corner4UR = new Point(this.param4CornerURX.Value, this.param4CornerURY.Value);
                            break;
                        case (ProjectorCommand.Corner4LLX):
                        case (ProjectorCommand.Corner4LLY):
                            this._selectedProjector.Corner4LL = new Point(this.param4CornerLLX.Value, this.param4CornerLLY.Value);
                            break;
                        case (ProjectorCommand.Corner4LRX):
                        case (ProjectorCommand.Corner4LRY):
                            this._selectedProjector.Corner4LR = new Point(this.param4CornerLRX.Value, this.param4CornerLRY.Value);
                            break;
                        case (ProjectorCommand.Rotation):
                            this._selectedProjector.Rotation = (int)pc.Value;
                            break;
                        case (ProjectorCommand.WarpSlot):
                            this._selectedProjector.WarpSlot = (DRATEREX.Projector.Warp.WarpSlot)pc.Value;
                            break;
                        case (ProjectorCommand.Enable3D):
                            this._selectedProjector.Enable3D = (bool)pc.Value;
                            break;
                        case (ProjectorCommand.FrameMultiplier3D):
                            // The enumeration value is shifted by one before it is stored. For
                            // example, the item with underlying value 1 is stored as 2.
                            DRATEREX.Projector.Model.HIGHlite660.FrameMultiplier3D val = (DRATEREX.Projector.Model.HIGHlite660.FrameMultiplier3D)pc.Value;
                            _selectedProjector.FrameMultiplier3D = val + 1; // Enumerations are 1 less than the values obtained fom projector
                            break;
                        case (ProjectorCommand.Format3D):
                            this._selectedProjector.Format3D = (Format3D)pc.Value;
                            break;
                        case (ProjectorCommand.DarkTime3D):
                            this._selectedProjector.DarkTime3D = (DarkTime3D)pc.Value;
                            break;
                        case (ProjectorCommand.SynchOffset3D):
                            this._selectedProjector.SynchOffset3D = (int)pc.Value;
                            break;
                        case (ProjectorCommand.SynchPolarity3D):
                            this._selectedProjector.SynchPolarity3D = (SynchPolarity3D)pc.Value;
                            break;
                        case (ProjectorCommand.Dominance3D):
                            this._selectedProjector.Dominance3D = (Dominance3D)pc.Value;
                            break;
                        // Both lamp-mode selectors write the same LampMode property as an integer.
                        case (ProjectorCommand.Lamp2Mode):
                        case (ProjectorCommand.Lamp4Mode):
                            this._selectedProjector.LampMode = (int)pc.Value;
                            break;
                        case (ProjectorCommand.LampPower):
                            // Sets a lower bound on the value sent, depending on the model. On the
                            // two Lightning models, a value of 50 is raised to 60 and 70 stays 70.
                            // On other models, 70 is raised to 85.
                            int lampPower = (int)pc.Value;
                            if (this._selectedProjector.Information.ModelID == ModelType.Lightning2D ||
                                this._selectedProjector.Information.ModelID == ModelType.Lightning3D)
                                _selectedProjector.LampPower = Math.Max(lampPower, 60);
                            else
                                _selectedProjector.LampPower = Math.Max(lampPower, 85);
                            break;
                        case (ProjectorCommand.Orientation):
                            this._selectedProjector.Orientation = (Orientation)pc.Value;
                            break;
                        case (ProjectorCommand.DviBoostEq):
                            this._selectedProjector.DviBoostEq = (bool)pc.Value;
                            break;
                        case (ProjectorCommand.DigitalColorSpace):
                            this._selectedProjector.DigitalColorSpace = (DigitalColorSpace)pc.Value;
                            break;
                        case (ProjectorCommand.DigitalRange):
                            this._selectedProjector.DigitalRange = (DigitalRange)pc.Value;
                            break;
                        case (ProjectorCommand.DviPort):
                            this._selectedProjector.DviPort = (DviPort)pc.Value;
                            break;
                        case (ProjectorCommand.ComponentColorSpace):
                            this._selectedProjector.ComponentColorSpace = (ComponentColorSpace)pc.Value;
                            break;
                        case (ProjectorCommand.ComponentSyncType):
                            this._selectedProjector.ComponentSyncType = (ComponentSyncType)pc.Value;
                            break;
                        case (ProjectorCommand.Stream3GSDI):
                            this._selectedProjector.Stream3GSDI = (Stream3GSDI)pc.Value;
                            break;
                        case (ProjectorCommand.Shutter):
                            // The property is assigned only when the new value differs from the
                            // cached one. Since perform stays true, BeginWriteParameter still runs
                            // even when the value matches.
                            bool shutter = (bool)pc.Value;
                            if (shutter != this._selectedProjector.Shutter)
                            {
                                this._selectedProjector.Shutter = shutter;
                            }
                            break;
                        case (ProjectorCommand.Power):
                            // Same compare-then-set pattern as Shutter: an unchanged power value
                            // is not reassigned, but the write is still queued after the switch.
                            bool power = (bool)pc.Value;
                            if (power != this._selectedProjector.Power)
                            {
                                this._selectedProjector.Power = power;
                            }
                            break;
                        case (ProjectorCommand.Gamut):
                            this._selectedProjector.GamutTable = (Gamut)pc.Value;
                            break;
                        case (ProjectorCommand.FormatterPattern):
                            this._selectedProjector.FormatterPattern = (FormatterPattern)pc.Value;
                            break;
                        case (ProjectorCommand.Freeze):
                            this._selectedProjector.Freeze = (bool)pc.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendLeft):
                            this._selectedProjector.EdgeBlendL = (int)pc.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendTop):
                            this._selectedProjector.EdgeBlendT = (int)pc.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendRight):
                            this._selectedProjector.EdgeBlendR = (int)pc.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendBottom):
                            this._selectedProjector.EdgeBlendB = (int)pc.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendBLUBottom):
                            this._selectedProjector.EdgeBlendBluB = (int)pc.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendBLUBottomLeft):
                            this._selectedProjector.EdgeBlendBluBL = (int)pc.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendBLUBottomRight):
                            this._selectedProjector.EdgeBlendBluBR = (int)pc.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendBLUUnBlended):
                            this._selectedProjector.EdgeBlendBluUnblended = (int)pc.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendBLUMiddleLeft):
                            this._selectedProjector.EdgeBlendBluMiddleL = (int)pc.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendBLUMiddleRight):
                            this._selectedProjector.EdgeBlendBluMiddleR = (int)pc.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendBLUTop):
                            this._selectedProjector.EdgeBlendBluT = (int)pc.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendBLUTopLeft):
                            this._selectedProjector.EdgeBlendBluTL = (int)pc.Value;
                            break;
                        case (ProjectorCommand.EdgeBlendBLUTopRight):
                            this._selectedProjector.EdgeBlendBluTR = (int)pc.Value;
                            break;
                        // As with the four-corner geometry, either axis of a reduced-blend point
                        // rebuilds the full Point from its pair of controls.
                        case (ProjectorCommand.EdgeBlendBLUX1):
                        case (ProjectorCommand.EdgeBlendBLUY1):
                            this._selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(this.paramEBBLURTLX1.Value, this.paramEBBLURTLY1.Value);
                            break;
                        case (ProjectorCommand.EdgeBlendBLUX2):
                        case (ProjectorCommand.EdgeBlendBLUY2):
                            this._selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(this.paramEBBLURTRX2.Value, this.paramEBBLURTRY2.Value);
                            break;
                        case (ProjectorCommand.EdgeBlendBLUX3):
                        case (ProjectorCommand.EdgeBlendBLUY3):
                            this._selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(this.paramEBBLURBLX3.Value, this.paramEBBLURBLY3.Value);
                            break;
                        case (ProjectorCommand.EdgeBlendBLUX4):
                        case (ProjectorCommand.EdgeBlendBLUY4):
                            this._selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(this.paramEBBLURBRX4.Value, this.paramEBBLURBRY4.Value);
                            break;
                        case (ProjectorCommand.EdgeBlendBlending):
                            this._selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)pc.Value;
                            break;
                        case (ProjectorCommand.Segmentation):
                            this._selectedProjector.Segmentation = (bool)pc.Value;
                            break;
                        case (ProjectorCommand.VGASamples):
                            this._selectedProjector.VGASamples = (int)pc.Value;
                            break;
                        case (ProjectorCommand.VGAPhase):
                            this._selectedProjector.VGAPhase = (int)pc.Value;
                            break;
                        case (ProjectorCommand.Overscan):
                            this._selectedProjector.OverScan = (Overscan)pc.Value;
                            break;
                        case (ProjectorCommand.PipInput):
                            this._selectedProjector.PipInput = (PipInput)pc.Value;
                            break;
                        case (ProjectorCommand.PipMode):
                            this._selectedProjector.PipMode = (PipMode)pc.Value;
                            break;
                        case (ProjectorCommand.PipSize):
                            this._selectedProjector.PipSize = (PipSize)pc.Value;
                            break;
                        case (ProjectorCommand.PipPosition):
                            this._selectedProjector.PipPosition = (PipPosition)pc.Value;
                            break;
                        case (ProjectorCommand.PipHPosition):
                            this._selectedProjector.PipHposition = (int)pc.Value;
                            break;
                        case (ProjectorCommand.PipVPosition):
                            this._selectedProjector.PipVposition = (int)pc.Value;
                            break;

#region Image - Adjust
                        case (ProjectorCommand.Detail):
                            this._selectedProjector.Detail = (int)pc.Value;
                            break;
                        case (ProjectorCommand.LumaSharpness):
                            this._selectedProjector.LtiLevel = (LumaSharpness)pc.Value;
                            break;
                        case (ProjectorCommand.ChromaSharpness):
                            this._selectedProjector.CtiLevel = (ChromaSharpness)pc.Value;
                            break;
                        case (ProjectorCommand.RecursiveNR):
                            this._selectedProjector.TrnrLevel = (RecursiveNR)pc.Value;
                            break;
                        case (ProjectorCommand.MosquitoNR):
                            this._selectedProjector.MnrLevel = (MosquitoNR)pc.Value;
                            break;
                        case (ProjectorCommand.CCSEnabled):
                            this._selectedProjector.CcsEnabled = (bool)pc.Value;
                            break;
                        case (ProjectorCommand.Latency):
                            this._selectedProjector.Latency = (Latency)pc.Value;
                            break;
#endregion Image - Adjust

#region Setup - Power
                        case (ProjectorCommand.SCurvePower):
                            this._selectedProjector.ScurvePower = (int)pc.Value;
                            break;
                        // Changing the system configuration locks the view with the busy text
                        // "Rebooting...", a 40 lock interval and the current time. This is the
                        // same sequence as a factory reset.
                        case (ProjectorCommand.SystemConfig):
                            this._selectedProjector.SystemConfig = (SystemConfig)pc.Value;
                            this._selectedView.BusyText = "Rebooting...";
                            this._selectedView.Locked = true;
                            this._selectedView.LockInterval = 40;
                            this._selectedView.TimeStamp = DateTime.Now;
                            // The Setup panel is disabled only when that category is the one
                            // showing; other categories stay enabled.
                            if (this._selectedcategory == CommandCategory.Setup)
                                this.panelGroupContainer.SelectedPanel.Enabled = false;
                            break;
#endregion Setup - Power

                        case (ProjectorCommand.SizePosEnable):
                            this._selectedProjector.SizePosistionEnable = (bool)pc.Value;
                            break;
                        case (ProjectorCommand.SizePosScope):
                            this._selectedProjector.SizePositionScope = (SizePosScope)pc.Value;
                            break;
                        case (ProjectorCommand.SizePosAspectLock):
                            this._selectedProjector.SizePositionAspectLock = (bool)pc.Value;
                            break;
                        case (ProjectorCommand.HSize):
                            this._selectedProjector.HorzSize = (int)pc.Value;
                            break;
                        case (ProjectorCommand.VSize):
                            this._selectedProjector.VertSize = (int)pc.Value;
                            break;
                        case (ProjectorCommand.BlankingEnable):
                            this._selectedProjector.EnableBlanking = (bool)pc.Value;
                            break;
                        case (ProjectorCommand.BlankingTop):
                            this._selectedProjector.BlankingT = (int)pc.Value;
                            break;
                        case (ProjectorCommand.BlankingBottom):
                            this._selectedProjector.BlankingB = (int)pc.Value;
                            break;
                        case (ProjectorCommand.BlankingLeft):
                            this._selectedProjector.BlankingL = (int)pc.Value;
                            break;
                        case (ProjectorCommand.BlankingRight):
                            this._selectedProjector.BlankingR = (int)pc.Value;
                            break;
                        case (ProjectorCommand.IRAddress):
                            this._selectedProjector.IrAddress = (int)pc.Value;
                            break;

#region Lamps
                        case (ProjectorCommand.CompensationMode):
                            this._selectedProjector.CompensationMode = (CompensationMode)pc.Value;
                            break;
                        case (ProjectorCommand.Compensation):
                            this._selectedProjector.Compensation = (int)pc.Value;
                            break;
                        case (ProjectorCommand.Conditioning):
                            this._selectedProjector.Conditioning = (bool)pc.Value;
                            break;
#endregion Lamps
                        // Unlisted commands clear perform, so a control bound to a command not
                        // handled here changes nothing on the projector.
                        default:
                            perform = false;
                            break;
                    }
                    // The write is queued after the property is set, using the control's own
                    // Parameter. For the corner and point cases, that command is whichever axis
                    // changed.
                    if (perform)
                    {
                        _selectedProjector.BeginWriteParameter(pc.Parameter);
                    }
                }
                catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            }
        }

        /// <summary>
        /// Refreshes the edge-blend pane whenever a position or array size changes. The new value
        /// is sent only when buttonEBApplyDimensions_Clicked runs.
        /// </summary>
        private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Handles a change of input. It refreshes the Input pane, then clears the projector's
        /// category cache so other categories are reloaded for the new source.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Input);
            this._selectedProjector.ResetCategoryCache();
            // On 3D projectors, the value is read as an Input3D, and three inputs trigger a
            // warning that edge blend and PIP are unavailable. The warning is only informational:
            // the input change is not undone.
            if (this._selectedProjector.Is3DProjector)
            {
                Input3D val = (Input3D)this.paramInput.Value;
                if (val == Input3D.MainDVI || val == Input3D.SubHDMI || val == Input3D.DualPipe)
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Refreshes the Warp pane when the warp mode changes, since the dependent controls depend
        /// on the selected mode.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Warp);
        }

        /// <summary>
        /// Refreshes the SystemConfig pane. The configuration write and the reboot lock come from
        /// the SystemConfig case in Paramater_ValueChanged.
        /// </summary>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        /// <summary>
        /// Refreshes the Color pane when a different gamut is selected.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Color);
        }

        /// <summary>
        /// Refreshes the edge-blend pane when the curve type changes.
        /// </summary>
        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Refreshes the SizePosition pane when size/position is turned on or off.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// Refreshes the Lamps pane when the compensation mode changes, since the Compensation
        /// value's controls depend on it.
        /// </summary>
        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        /// <summary>
        /// The aspect-lock toggle also refreshes the SizePosition pane, like the enable switch
        /// above it.
        /// </summary>
        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.SizePosition);
        }
    }
}
