/*
 * Routes actions on the projector task panes to the selected projector. Lens buttons send one-shot
 * commands straight away: a move starts on mouse down and LensStop is sent on mouse up or on a
 * stop click. Apply buttons validate or compare the form values, copy them into properties of
 * _selectedProjector, and then start a parameter write that names the commands whose values were
 * set. The shared Paramater_ValueChanged handler maps each ParameterControl's command to one
 * projector property and writes just that parameter. Changes to edge blend dimension, input, warp,
 * system config and gamut controls rebuild the matching pane through UpdateTaskPaneUI.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net;
using DRATEREX.Projector.Warp;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan3DHDBaseT
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Lens Control Event Handlers
        /// <summary>
        /// Releasing the zoom button sends LensStop, so a zoom runs only while the button is held
        /// down.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Focus moves start on mouse down and run until buttonFocus_MouseUp or
        /// buttonFocusStop_Click sends LensStop, so holding the button drives the focus
        /// continuously.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// A click-driven stop that does the same as releasing a focus button; it sends the shared
        /// LensStop command, which halts every lens motion and not just focus.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Sends the zoom calibration on its own. buttonLensCalibrate_Click can send the same
        /// command as part of a batch chosen in the lens settings.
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
        /// Each click sends a single nudge step whose size comes from _appSettings.LensNudgeSize,
        /// so a change made through DisplayLensSettings takes effect on the next click without a
        /// reload. The other three nudge handlers follow the same pattern.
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
        /// Sends the centring command directly, with no speed or step argument.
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
        /// Lens shift starts on mouse down with the speed from _appSettings.LensMoveSpeed and keeps
        /// going until the matching MouseUp handler sends LensStop. If the mouse-up is lost, the
        /// lens keeps moving until a stop button is used.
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
        /// Each directional MouseUp sends the same LensStop. Which button was released does not
        /// matter, because one stop command ends any lens movement.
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
        /// Opens the settings that hold the move speed, nudge size and the three calibrate flags
        /// that the other lens handlers read from _appSettings.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Calibrates in a fixed order: focus, then zoom, then centring, each only if its flag in
        /// _appSettings is set. With no flag set, nothing is sent.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            // BeginSendCommand is used here, while the other lens buttons use SendCommand, so the
            // calibrations are started one after another in the order written.
            if (_appSettings.LensCalibrateFocus)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            if (_appSettings.LensCalibrateZoom)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            if (_appSettings.LensCalibrateCentre)
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
        }

        /// <summary>
        /// Stores the current lens position in the memory slot chosen in nudLensMemory.
        /// buttonLensRecall_Click reads the same spinner, so saving and recalling use the same
        /// numbering.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The decimal spinner value is cast to int, which drops any fraction. A spinner
            // showing 3 saves to slot 3.
            int memory = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memory);
        }

        /// <summary>
        /// Recalls the lens position saved under the slot number shown in nudLensMemory, using the
        /// same integer cast as the save handler.
        /// </summary>
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memory);
        }
        #endregion
        #region Edge Blend Event Handlers
        /// <summary>
        /// Writes only the array dimensions and positions that differ from the values cached on
        /// _selectedProjector. Each changed value is copied into the projector object first, so the
        /// write that follows sends the new values.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            // Collects the commands in the order height, width, horizontal position, vertical
            // position. This is the order in which they are handed to BeginWriteParameter.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            // Each check compares the form value with the projector's stored value. An unchanged
            // value is neither assigned nor written, so pressing apply twice sends nothing the
            // second time.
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
            // When no value differs, the handler returns without sending anything, including the
            // blank lock commands.
            if (commands.Count > 0)
            {
                // The blank lock is sent "on" before the batch is started and "off" right after
                // it, so the batch of array commands always sits between the pair.
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(commands.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }
        #endregion
        #region LAN Event Handlers
        /// <summary>
        /// Checks both the IP and the subnet with IPAddress.TryParse before touching the projector.
        /// The first invalid field shows a warning and stops the handler, so no value is stored or
        /// written.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress ip;
            // The parsed address is discarded; only the pass or fail result matters, and the text
            // as typed is what gets stored. The check runs even when DHCP is selected and the
            // fields are read-only.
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
            // The projector properties are set before BeginWriteParameter, because the write sends
            // the values held on _selectedProjector.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            // All three LAN commands are written together in the order IP, subnet, DHCP, whether
            // or not each one changed.
            ProjectorCommand[] parameters = new ProjectorCommand[]
            {   ProjectorCommand.LanIP,
                ProjectorCommand.LanSubnet,
                ProjectorCommand.LanDHCP };
            _selectedProjector.BeginWriteParameter(parameters);
        }
        #endregion
        #region Control Event Handlers
        /// <summary>
        /// Works like buttonApplyLan_Clicked but for the control interface: it validates the two
        /// addresses, stores the three values on the projector, and writes ControlIP, ControlSubnet
        /// and ControlDHCP as one batch.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress ip;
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
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;
            ProjectorCommand[] parameters = new ProjectorCommand[]
            {   ProjectorCommand.ControlIP,
                ProjectorCommand.ControlSubnet,
                ProjectorCommand.ControlDHCP };
            _selectedProjector.BeginWriteParameter(parameters);
        }
        #endregion
        #region Color Event Handlers
        /// <summary>
        /// Fills the first TCGD array from eight spinners and writes it as a single TCGD1Data
        /// parameter. The array must already hold at least eight elements, because indices 0 to 7
        /// are assigned directly.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // The slot order is green x, green y, red x, red y, blue x, blue y, white x, white y.
            // The TCGD2 and MCGD handlers use the same layout, and each decimal spinner value is
            // narrowed to float.
            _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            // One write sends the whole eight-value array. Changing a single spinner still resends
            // all eight values.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        /// <summary>
        /// Same as btnSendTCGD1_Click, but it fills Tcgd2Data from the second set of spinners and
        /// writes TCGD2Data.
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
        /// Writes the MCGD array, but only after the user confirms. Unlike the TCGD handlers, it
        /// asks first, and declining leaves McgdData untouched.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes, including closing the dialog, returns before a value is
            // copied.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?",
                "Modify MCGD",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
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
        #endregion
        #region Setup Event Handlers
        /// <summary>
        /// Starts a factory reset after confirmation and locks the selected view while the
        /// projector restarts its settings.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // The dialog offers Yes, No and Cancel, but only Yes proceeds; No and Cancel both do
            // nothing.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?",
                "Reset Defaults",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The view is marked busy and locked, with a LockInterval of 40 and the current
                // time as the lock timestamp, before the reset command goes out. The SystemConfig
                // case in Paramater_ValueChanged sets the same four values with different busy
                // text.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 40;
                _selectedView.TimeStamp = DateTime.Now;
                // The open panel is disabled only when the Setup category is showing. With any
                // other category selected, only the view lock applies.
                if (_selectedcategory == CommandCategory.Setup)
                    panelGroupContainer.SelectedPanel.Enabled = false;
                // The reset is sent with BeginSendCommand, after the view is already locked.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }
        #endregion
        #region Reactive Category Parameter Event Handlers
        /// <summary>
        /// Shared handler for every ParameterControl. It casts the control's Value to the type of
        /// the matching projector property, assigns it, and then writes the one parameter named by
        /// the control.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is set, value changes are ignored, so values loaded into the
            // controls by code are not written back to the projector.
            if (_internalChanging)
                return;
            // With no projector selected, there is nothing to assign or write, so the change is
            // dropped.
            if (_selectedProjector == null)
                return;
            bool defined = true;

            // The as cast gives null for a sender that is not a ParameterControl. The first read
            // of p.Parameter then throws inside the try, the error is shown and nothing is written.
            ParameterControl p = (sender as ParameterControl);
            // Any exception in the switch or in the write, such as a failed cast of p.Value, is
            // caught and shown in a message, and for casts before
            // the assignment the parameter is not written.
            try
            {
                // Each case must cast p.Value to the exact type the control holds. An unboxing
                // cast to int or an enum fails if the control boxes a different type, and that
                // failure ends in the catch.
                switch (p.Parameter)
                {
                    // The 2D and 3D input controls both set the same Input property as an int. The
                    // write still uses whichever of the two commands the control carries.
                    case ProjectorCommand.Input2D:
                    case ProjectorCommand.Input3D:
                        _selectedProjector.Input = (int)p.Value;
                        break;
                    case ProjectorCommand.TestPattern:
                        _selectedProjector.TestPattern = (TestPattern)p.Value;
                        break;
                    case ProjectorCommand.Brightness:
                        _selectedProjector.Brightness = (int)p.Value;
                        break;
                    case ProjectorCommand.Contrast:
                        _selectedProjector.Contrast = (int)p.Value;
                        break;
                    case ProjectorCommand.Gamma:
                        _selectedProjector.Gamma = (Gamma)p.Value;
                        break;
                    case ProjectorCommand.Hue:
                        _selectedProjector.Hue = (int)p.Value;
                        break;
                    case ProjectorCommand.Saturation:
                        _selectedProjector.Saturation = (int)p.Value;
                        break;
                    case ProjectorCommand.BlackLevelOffset:
                        _selectedProjector.BlackLevelOffset = (BlackLevelOffset)p.Value;
                        break;
                    case ProjectorCommand.Sharpness:
                        _selectedProjector.Sharpness = (int)p.Value;
                        break;
                    case ProjectorCommand.ColorTemp:
                        _selectedProjector.ColorTemp = (ColorTemp)p.Value;
                        break;
                    case ProjectorCommand.RedLift:
                        _selectedProjector.RedLift = (int)p.Value;
                        break;
                    case ProjectorCommand.GreenLift:
                        _selectedProjector.GreenLift = (int)p.Value;
                        break;
                    case ProjectorCommand.BlueLift:
                        _selectedProjector.BlueLift = (int)p.Value;
                        break;
                    case ProjectorCommand.RedGain:
                        _selectedProjector.RedGain = (int)p.Value;
                        break;
                    case ProjectorCommand.GreenGain:
                        _selectedProjector.GreenGain = (int)p.Value;
                        break;
                    case ProjectorCommand.BlueGain:
                        _selectedProjector.BlueGain = (int)p.Value;
                        break;
                    case ProjectorCommand.RedDmd:
                        _selectedProjector.RedDMD = (bool)p.Value;
                        break;
                    case ProjectorCommand.GreenDmd:
                        _selectedProjector.GreenDMD = (bool)p.Value;
                        break;
                    case ProjectorCommand.BlueDmd:
                        _selectedProjector.BlueDMD = (bool)p.Value;
                        break;
                    case ProjectorCommand.AspectRatio:
                        _selectedProjector.AspectRatio = (AspectRatio)p.Value;
                        break;
                    case ProjectorCommand.HPosition:
                        _selectedProjector.HorzPosition = (int)p.Value;
                        break;
                    case ProjectorCommand.VPosition:
                        _selectedProjector.VertPosition = (int)p.Value;
                        break;
                    case ProjectorCommand.GeometryEngine:
                        _selectedProjector.GeometryEngine = (GeometryEngine)p.Value;
                        break;
                    case ProjectorCommand.HKeyStone:
                        _selectedProjector.HorzKeystone = (int)p.Value;
                        break;
                    case ProjectorCommand.VKeyStone:
                        _selectedProjector.VertKeystone = (int)p.Value;
                        break;
                    case ProjectorCommand.PinBarrel:
                        _selectedProjector.PinBarrel = (int)p.Value;
                        break;
                    // For each corner, changing either the X or the Y control builds the point
                    // from both paired controls rather than from p.Value. Every write of a corner
                    // therefore carries its current X and Y together.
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
                        _selectedProjector.Rotation = (int)p.Value;
                        break;
                    case ProjectorCommand.WarpSlot:
                        _selectedProjector.WarpSlot = (WarpSlot)p.Value;
                        break;
                    case ProjectorCommand.Enable3D:
                        _selectedProjector.Enable3D = (bool)p.Value;
                        break;
                    // The enum value stored is one more than the value the control reports. A
                    // control value of 0 is cast and incremented to FrameMultiplier3D value 1.
                    case ProjectorCommand.FrameMultiplier3D:
                        var x = (FrameMultiplier3D)p.Value;
                        _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)(x + 1);
                        break;
                    case ProjectorCommand.Format3D:
                        _selectedProjector.Format3D = (Format3D)p.Value;
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _selectedProjector.DarkTime3D = (DarkTime3D)p.Value;
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        _selectedProjector.SynchOffset3D = (int)p.Value;
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        _selectedProjector.SynchPolarity3D = (SynchPolarity3D)p.Value;
                        break;
                    case ProjectorCommand.Dominance3D:
                        _selectedProjector.Dominance3D = (Dominance3D)p.Value;
                        break;
                    case ProjectorCommand.Lamp2Mode:
                    case ProjectorCommand.Lamp4Mode:
                        _selectedProjector.LampMode = (int)p.Value;
                        break;
                    // Applies a model-dependent lower bound through Math.Max. For a p.Value of 50,
                    // a Lightning2D or Lightning3D model stores 60 and any other model stores 85;
                    // a value of 90 passes through unchanged for both.
                    case ProjectorCommand.LampPower:
                        var minPower = (int)p.Value;
                        if (_selectedProjector.Information.ModelID == ModelType.Lightning2D ||
                            _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                            _selectedProjector.LampPower = Math.Max(minPower, 60);
                        else
                            _selectedProjector.LampPower = Math.Max(minPower, 85);
                        break;
                    case ProjectorCommand.Orientation:
                        _selectedProjector.Orientation = (Orientation)p.Value;
                        break;
                    case ProjectorCommand.DviBoostEq:
                        _selectedProjector.DviBoostEq = (bool)p.Value;
                        break;
                    case ProjectorCommand.DigitalColorSpace:
                        _selectedProjector.DigitalColorSpace = (DigitalColorSpace)p.Value;
                        break;
                    case ProjectorCommand.DigitalRange:
                        _selectedProjector.DigitalRange = (DigitalRange)p.Value;
                        break;
                    case ProjectorCommand.DviPort:
                        _selectedProjector.DviPort = (DviPort)p.Value;
                        break;
                    case ProjectorCommand.ComponentColorSpace:
                        _selectedProjector.ComponentColorSpace = (ComponentColorSpace)p.Value;
                        break;
                    case ProjectorCommand.ComponentSyncType:
                        _selectedProjector.ComponentSyncType = (ComponentSyncType)p.Value;
                        break;
                    case ProjectorCommand.Stream3GSDI:
                        _selectedProjector.Stream3GSDI = (Stream3GSDI)p.Value;
                        break;
                    // The Shutter property is assigned only when the new value differs from the
                    // stored one. defined stays true either way, so BeginWriteParameter still runs
                    // for Shutter.
                    case ProjectorCommand.Shutter:
                        var shutter = (bool)p.Value;
                        if (shutter != _selectedProjector.Shutter)
                            _selectedProjector.Shutter = shutter;
                        break;
                    // Power follows the same pattern as Shutter: the property is set only on a
                    // real change, while the write below is started in both cases.
                    case ProjectorCommand.Power:
                        var isOn = (bool)p.Value;
                        if (isOn != _selectedProjector.Power)
                            _selectedProjector.Power = isOn;
                        break;
                    case ProjectorCommand.Gamut:
                        _selectedProjector.GamutTable = (Gamut)p.Value;
                        break;
                    case ProjectorCommand.FormatterPattern:
                        _selectedProjector.FormatterPattern = (FormatterPattern)p.Value;
                        break;
                    case ProjectorCommand.Freeze:
                        _selectedProjector.Freeze = (bool)p.Value;
                        break;
                    case ProjectorCommand.EdgeBlendLeft:
                        _selectedProjector.EdgeBlendL = (int)p.Value;
                        break;
                    case ProjectorCommand.EdgeBlendTop:
                        _selectedProjector.EdgeBlendT = (int)p.Value;
                        break;
                    case ProjectorCommand.EdgeBlendRight:
                        _selectedProjector.EdgeBlendR = (int)p.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBottom:
                        _selectedProjector.EdgeBlendB = (int)p.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottom:
                        _selectedProjector.EdgeBlendBluB = (int)p.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        _selectedProjector.EdgeBlendBluBL = (int)p.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        _selectedProjector.EdgeBlendBluBR = (int)p.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        _selectedProjector.EdgeBlendBluUnblended = (int)p.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        _selectedProjector.EdgeBlendBluMiddleL = (int)p.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        _selectedProjector.EdgeBlendBluMiddleR = (int)p.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUTop:
                        _selectedProjector.EdgeBlendBluT = (int)p.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        _selectedProjector.EdgeBlendBluTL = (int)p.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        _selectedProjector.EdgeBlendBluTR = (int)p.Value;
                        break;
                    // Like the corner cases, each reduced black level point is rebuilt from its
                    // paired X and Y controls, so changing either coordinate writes the whole
                    // point.
                    case ProjectorCommand.EdgeBlendBLUX1:
                    case ProjectorCommand.EdgeBlendBLUY1:
                        _selectedProjector.EdgeBlendBluReducedTLXY1 =
                            new Point(paramEBBLURTLX1.Value, paramEBBLURTLY1.Value);
                        break;
                    case ProjectorCommand.EdgeBlendBLUX2:
                    case ProjectorCommand.EdgeBlendBLUY2:
                        _selectedProjector.EdgeBlendBluReducedTRXY2 =
                            new Point(paramEBBLURTRX2.Value, paramEBBLURTRY2.Value);
                        break;
                    case ProjectorCommand.EdgeBlendBLUX3:
                    case ProjectorCommand.EdgeBlendBLUY3:
                        _selectedProjector.EdgeBlendBluReducedBLXY3 =
                            new Point(paramEBBLURBLX3.Value, paramEBBLURBLY3.Value);
                        break;
                    case ProjectorCommand.EdgeBlendBLUX4:
                    case ProjectorCommand.EdgeBlendBLUY4:
                        _selectedProjector.EdgeBlendBluReducedBRXY4 =
                            new Point(paramEBBLURBRX4.Value, paramEBBLURBRY4.Value);
                        break;
                    case ProjectorCommand.EdgeBlendBlending:
                        _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)p.Value;
                        break;
                    case ProjectorCommand.Segmentation:
                        _selectedProjector.Segmentation = (bool)p.Value;
                        break;
                    case ProjectorCommand.VGASamples:
                        _selectedProjector.VGASamples = (int)p.Value;
                        break;
                    case ProjectorCommand.VGAPhase:
                        _selectedProjector.VGAPhase = (int)p.Value;
                        break;
                    case ProjectorCommand.Overscan:
                        _selectedProjector.OverScan = (Overscan)p.Value;
                        break;
                    case ProjectorCommand.PipInput:
                        _selectedProjector.PipInput = (PipInput)p.Value;
                        break;
                    case ProjectorCommand.PipMode:
                        _selectedProjector.PipMode = (PipMode)p.Value;
                        break;
                    case ProjectorCommand.PipSize:
                        _selectedProjector.PipSize = (PipSize)p.Value;
                        break;
                    case ProjectorCommand.PipPosition:
                        _selectedProjector.PipPosition = (PipPosition)p.Value;
                        break;
                    case ProjectorCommand.PipHPosition:
                        _selectedProjector.PipHposition = (int)p.Value;
                        break;
                    case ProjectorCommand.PipVPosition:
                        _selectedProjector.PipVposition = (int)p.Value;
                        break;
                    case ProjectorCommand.Detail:
                        _selectedProjector.Detail = (int)p.Value;
                        break;
                    case ProjectorCommand.LumaSharpness:
                        _selectedProjector.LtiLevel = (LumaSharpness)p.Value;
                        break;
                    case ProjectorCommand.ChromaSharpness:
                        _selectedProjector.CtiLevel = (ChromaSharpness)p.Value;
                        break;
                    case ProjectorCommand.RecursiveNR:
                        _selectedProjector.TrnrLevel = (RecursiveNR)p.Value;
                        break;
                    case ProjectorCommand.MosquitoNR:
                        _selectedProjector.MnrLevel = (MosquitoNR)p.Value;
                        break;
                    case ProjectorCommand.CCSEnabled:
                        _selectedProjector.CcsEnabled = (bool)p.Value;
                        break;
                    case ProjectorCommand.Latency:
                        _selectedProjector.Latency = (Latency)p.Value;
                        break;
                    case ProjectorCommand.SCurvePower:
                        _selectedProjector.ScurvePower = (int)p.Value;
                        break;
                    // Changing the system configuration locks the view with "Rebooting..." text.
                    // The property is set first and the lock follows, and the write below starts
                    // only after both.
                    case ProjectorCommand.SystemConfig:
                        _selectedProjector.SystemConfig = (SystemConfig)p.Value;
                        // Uses the same four view settings as the factory reset, including a
                        // LockInterval of 40 and a fresh timestamp, and disables the open panel
                        // only under the Setup category.
                        _selectedView.BusyText = "Rebooting...";
                        _selectedView.Locked = true;
                        _selectedView.LockInterval = 40;
                        _selectedView.TimeStamp = DateTime.Now;
                        if (_selectedcategory == CommandCategory.Setup)
                            panelGroupContainer.SelectedPanel.Enabled = false;
                        break;
                    case ProjectorCommand.SizePosEnable:
                        _selectedProjector.SizePosistionEnable = (bool)p.Value;
                        break;
                    case ProjectorCommand.SizePosScope:
                        _selectedProjector.SizePositionScope = (SizePosScope)p.Value;
                        break;
                    case ProjectorCommand.SizePosAspectLock:
                        _selectedProjector.SizePositionAspectLock = (bool)p.Value;
                        break;
                    case ProjectorCommand.HSize:
                        _selectedProjector.HorzSize = (int)p.Value;
                        break;
                    case ProjectorCommand.VSize:
                        _selectedProjector.VertSize = (int)p.Value;
                        break;
                    case ProjectorCommand.BlankingEnable:
                        _selectedProjector.EnableBlanking = (bool)p.Value;
                        break;
                    case ProjectorCommand.BlankingTop:
                        _selectedProjector.BlankingT = (int)p.Value;
                        break;
                    case ProjectorCommand.BlankingBottom:
                        _selectedProjector.BlankingB = (int)p.Value;
                        break;
                    case ProjectorCommand.BlankingLeft:
                        _selectedProjector.BlankingL = (int)p.Value;
                        break;
                    case ProjectorCommand.BlankingRight:
                        _selectedProjector.BlankingR = (int)p.Value;
                        break;
                    case ProjectorCommand.IRAddress:
                        _selectedProjector.IrAddress = (int)p.Value;
                        break;
                    case ProjectorCommand.CompensationMode:
                        _selectedProjector.CompensationMode = (CompensationMode)p.Value;
                        break;
                    case ProjectorCommand.Compensation:
                        _selectedProjector.Compensation = (int)p.Value;
                        break;
                    case ProjectorCommand.Conditioning:
                        _selectedProjector.Conditioning = (bool)p.Value;
                        break;
                    // A command with no case leaves defined false, so nothing is assigned and no
                    // write is started.
                    default:
                        defined = false;
                        break;
                }
                // Exactly one parameter is written per change, using the command carried by the
                // control. The corner and point cases therefore write only the X or Y command that
                // fired, even though both coordinates were updated on the projector.
                if (defined)
                    _selectedProjector.BeginWriteParameter(p.Parameter);
            } catch (Exception ex) { MessageBox.Show(this, ex.Message); }
        }

        /// <summary>
        /// Keeps the LAN address fields in step with the DHCP control.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            // The IP and subnet become read-only only when the DHCP control is both enabled and
            // checked. A disabled DHCP control leaves them editable even if it shows checked.
            bool readOnly = (paramLanDHCP.Enabled == true && paramLanDHCP.Value == true);
            paramLanIP.ReadOnly = readOnly;
            paramLanSubnet.ReadOnly = readOnly;
        }

        /// <summary>
        /// Same rule as ParamLanDHCP_ValueChanged, applied to the control interface fields
        /// paramControlIP and paramControlSubnet.
        /// </summary>
        private void ParamControlLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            bool readOnly = (paramControlDHCP.Enabled == true && paramControlDHCP.Value == true);
            paramControlIP.ReadOnly = readOnly;
            paramControlSubnet.ReadOnly = readOnly;
        }

        #region Reactive PopulateX event handlers

        /// <summary>
        /// Each of the four edge blend dimension controls rebuilds the edge blend pane as soon as
        /// it changes. The projector is written only when buttonEBApplyDimensions_Clicked runs.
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
        /// Rebuilds the input pane, clears the projector's category cache, and then warns about
        /// some 3D inputs. The cache is cleared after the pane is rebuilt.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            // ResetCategoryCache is called after UpdateTaskPaneUI, so the rebuild above runs while
            // the cache still holds its earlier contents.
            _selectedProjector.ResetCategoryCache();
            // The warning applies only on a 3D projector and only for MainDVI, SubHDMI or
            // DualPipe. The input is still accepted after the message is shown.
            if (_selectedProjector.Is3DProjector)
            {
                var input = (Input3D)paramInput.Value;
                if (input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe)
                {
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// A warp mode change rebuilds the Warp pane. Writing the new mode is left to
        /// Paramater_ValueChanged if the control is also wired to it.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        /// <summary>
        /// Rebuilds the SystemConfig pane on change. The reboot lock itself is set in the
        /// SystemConfig case of Paramater_ValueChanged.
        /// </summary>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        /// <summary>
        /// A gamut change rebuilds the Color pane, so the controls shown there match the selected
        /// gamut.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }
        #endregion
        #endregion
    }
}
