/*
 * Turns operator actions on this projector model's task panel into commands on _selectedProjector,
 * covering the lens, edge blend, network setup, colour gamut data, factory reset and every picture
 * parameter. Lens, focus and zoom moves start on MouseDown and keep running until a LensStop is
 * sent, either from the matching MouseUp or from a Stop button. Grouped settings are copied from
 * the controls into properties of the projector object, and then the matching commands are passed
 * to BeginWriteParameter. Single parameter controls share Paramater_ValueChanged, which maps the
 * control's Parameter to one property and then writes that one command. The handlers share
 * _selectedProjector, _selectedView, _appSettings, _selectedcategory and _internalChanging. Other
 * handlers only call UpdateTaskPaneUI so that a category's pane is redrawn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury9303DHDBaseT
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Lens

        /// <summary>
        /// Releasing the zoom button always sends LensStop, whether or not a move is running, so a
        /// zoom never keeps going after the mouse is let go.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Focus keeps moving toward near until a LensStop arrives from buttonFocus_MouseUp or
        /// buttonFocusStop_Click.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Same as the near case but toward far. It also depends on a later LensStop to halt.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// This Stop button sends the same LensStop as the release handlers. It lets the operator
        /// halt focus without relying on a MouseUp.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Releasing either focus button ends the move that its MouseDown started.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// The zoom Stop button uses the single shared LensStop command, which is also used for
        /// focus and shift.
        /// </summary>
        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Calibrates zoom by itself with a direct SendCommand. The combined calibrate button
        /// further down goes through BeginSendCommand instead.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        /// <summary>
        /// Calibrates focus by itself, the counterpart of the zoom calibrate button.
        /// </summary>
        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        #endregion Lens

        #region Lens Shift

        /// <summary>
        /// A nudge is one step per click, sized by _appSettings.LensNudgeSize when clicked, so no
        /// LensStop follows it. The other three nudge directions work the same way.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Nudges left by the configured nudge size.
        /// </summary>
        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
        }


        /// <summary>
        /// Nudges right by the configured nudge size.
        /// </summary>
        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Nudges down by the configured nudge size.
        /// </summary>
        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Sends LensCentre with no argument, leaving the projector to choose the centred shift
        /// position.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        /// <summary>
        /// Stops any running lens motion from this panel's Stop button.
        /// </summary>
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Starts a continuous shift upward at _appSettings.LensMoveSpeed. The move lasts until
        /// buttonLensUp_MouseUp or a Stop click sends LensStop.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Continuous shift left at the configured speed, ended by its MouseUp.
        /// </summary>
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Continuous shift right at the configured speed, ended by its MouseUp.
        /// </summary>
        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Continuous shift down at the configured speed, ended by its MouseUp.
        /// </summary>
        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// A separate Stop button for the shift group. It sends the same LensStop.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Each direction has its own MouseUp handler, and all of them send LensStop, so releasing
        /// any arrow halts the shift.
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
        /// Opens the lens options in _appSettings. The nudge size, move speed and calibrate flags
        /// are read fresh on every click, so changes made here apply from the next button press.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Runs the enabled calibration steps in a fixed order: focus, then zoom, then centre. Each
        /// step is sent only if its _appSettings flag is true, so with all three flags off nothing
        /// is sent.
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
        /// The memory slot comes from nudLensMemory. The cast from decimal truncates toward zero,
        /// so the control's Minimum and Maximum set the range of slots that can be sent. For
        /// example, a value of 3 saves to slot 3.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int memory = (int) nudLensMemory.Value;

            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memory);
        }

        /// <summary>
        /// Recall reads the same nudLensMemory control as save, so saving and then recalling with
        /// an unchanged control targets the same slot.
        /// </summary>
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memory = (int) nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memory);
        }

        #endregion Lens Shift

        #region Edge Blend

        /// <summary>
        /// Compares each of the four array values with the projector's stored value, and only the
        /// ones that differ are updated and queued, in the order height, width, H position, V
        /// position. For example, if only the width goes from 2 to 3, sendList holds just
        /// ArrayWidth.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            var sendList = new List<ProjectorCommand>();

            // The stored value is updated before its command is queued, so the projector object
            // already holds the new value when the write is issued.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                sendList.Add(ProjectorCommand.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                sendList.Add(ProjectorCommand.ArrayWidth);
            }

            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                sendList.Add(ProjectorCommand.ArrayHSet);
            }

            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                sendList.Add(ProjectorCommand.ArrayVSet);
            }

            // When no value changed, nothing is sent at all, not even the blank lock pair.
            // Otherwise the write is wrapped between BlankLock "on" and BlankLock "off", in that
            // order.
            if (sendList.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(sendList.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        #endregion Edge Blend

        #region Setup

        /// <summary>
        /// Applies the LAN IP, subnet and DHCP setting together. Both address fields must pass
        /// IPAddress.TryParse and have four dotted parts; the parsed result is then thrown away.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress ip;

            // The IP is checked before the subnet. The first failure shows a warning and returns
            // before any property is set, so the projector object keeps its old values.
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

            // All three values are set and written even when DHCP is on. The read-only state from
            // ParamLanDHCP_ValueChanged only stops the fields from being edited.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            var parameters = new[]
            {
                ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP
            };
            _selectedProjector.BeginWriteParameter(parameters);
        }

        /// <summary>
        /// Same validate-then-write sequence as the LAN apply, but for the control network's IP,
        /// subnet and DHCP fields and their commands.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress ip;

            // A failed parse on either field stops the method before any ControlIP, ControlSubnet
            // or ControlDHCP property is touched.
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

            var parameters = new[]
            {
                ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet,
                ProjectorCommand.ControlDHCP
            };

            _selectedProjector.BeginWriteParameter(parameters);
        }

        /// <summary>
        /// Fills the eight slots of Tcgd1Data from the GX, GY, RX, RY, BX, BY, WX and WY controls,
        /// in that order, and then writes TCGD1Data. A value's position in the array is all that
        /// identifies it, so the order must not change. Each decimal is narrowed to float.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd1Data[0] = (float) nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float) nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float) nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float) nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (float) nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float) nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float) nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float) nudTCGDWY1.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        /// <summary>
        /// Same eight-slot layout as the first set, but it fills Tcgd2Data from the second group of
        /// controls and writes TCGD2Data.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd2Data[0] = (float) nudTCGDGX2.Value;
            _selectedProjector.Tcgd2Data[1] = (float) nudTCGDGY2.Value;
            _selectedProjector.Tcgd2Data[2] = (float) nudTCGDRX2.Value;
            _selectedProjector.Tcgd2Data[3] = (float) nudTCGDRY2.Value;
            _selectedProjector.Tcgd2Data[4] = (float) nudTCGDBX2.Value;
            _selectedProjector.Tcgd2Data[5] = (float) nudTCGDBY2.Value;
            _selectedProjector.Tcgd2Data[6] = (float) nudTCGDWX2.Value;
            _selectedProjector.Tcgd2Data[7] = (float) nudTCGDWY2.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2Data);
        }

        /// <summary>
        /// Unlike the TCGD sends, this one asks for confirmation first. Any answer other than Yes
        /// returns before McgdData is changed.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // Uses the same slot order as the TCGD arrays: GX, GY, RX, RY, BX, BY, WX, WY at
            // indexes 0 to 7.
            _selectedProjector.McgdData[0] = (float) nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float) nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float) nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float) nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float) nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float) nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float) nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float) nudMCGDWY.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);

        }

        /// <summary>
        /// Only an explicit Yes goes ahead. No and Cancel both return with nothing sent and the
        /// view left unlocked.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) != DialogResult.Yes)
                return;

            // Marks the view busy and locked, and stamps the current time together with a
            // LockInterval of 300. The SystemConfig change in the general handler uses the same
            // fields but an interval of 40.
            _selectedView.BusyText = "Factory Reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 300;
            _selectedView.TimeStamp = DateTime.Now;

            // SelectedPanel is whatever panel is shown, so it is disabled only when the Setup
            // category is the one on screen. That avoids disabling an unrelated panel.
            if (_selectedcategory == CommandCategory.Setup)
            {
                panelGroupContainer.SelectedPanel.Enabled = false;
            }

            // The reset is sent with two extra true arguments, and it is the last step, after the
            // view has been locked.
            _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
        }

        #endregion Setup

        #region General

        /// <summary>
        /// Shared ValueChanged handler for the parameter controls. It stores the new value in the
        /// matching _selectedProjector property and then writes that single command.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is true every change is ignored, so only edits made while
            // the flag is false ever reach the projector.
            if (_internalChanging)
                return;

            // With no projector selected there is nothing to store the value in, so the change is
            // dropped.
            if (_selectedProjector == null)
            {
                return;
            }

            // Starts as true. Only the default case clears it, so a command with no case here is
            // never written.
            bool actioned = true;
            // If the sender is not a ParameterControl, parameter is null and reading
            // parameter.Parameter throws. The catch below shows that, and nothing is
            // written.
            var parameter = sender as ParameterControl;

            // Any exception in the mapping or the write, such as a failed cast, is shown by
            // the catch. The change is then not sent.
            try
            {
                switch (parameter.Parameter)
                {
                    // Both the 2D and 3D input commands store into the one Input property. The
                    // command written afterwards is whichever of the two fired.
                    case ProjectorCommand.Input2D:
                    case ProjectorCommand.Input3D:
                        _selectedProjector.Input = (int) parameter.Value;
                        break;
                    case ProjectorCommand.TestPattern:
                        _selectedProjector.TestPattern = (TestPattern) parameter.Value;
                        break;
                    case ProjectorCommand.Brightness:
                        _selectedProjector.Brightness = (int) parameter.Value;
                        break;
                    case ProjectorCommand.Contrast:
                        _selectedProjector.Contrast = (int) parameter.Value;
                        break;
                    case ProjectorCommand.Gamma:
                        _selectedProjector.Gamma = (Gamma) parameter.Value;
                        break;
                    case ProjectorCommand.Hue:
                        _selectedProjector.Hue = (int) parameter.Value;
                        break;
                    case ProjectorCommand.Saturation:
                        _selectedProjector.Saturation = (int) parameter.Value;
                        break;
                    case ProjectorCommand.BlackLevelOffset:
                        _selectedProjector.BlackLevelOffset = (BlackLevelOffset) parameter.Value;
                        break;
                    case ProjectorCommand.Sharpness:
                        _selectedProjector.Sharpness = (int) parameter.Value;
                        break;
                    case ProjectorCommand.ColorTemp:
                        _selectedProjector.ColorTemp = (ColorTemp) parameter.Value;
                        break;
                    case ProjectorCommand.RedLift:
                        _selectedProjector.RedLift = (int) parameter.Value;
                        break;
                    case ProjectorCommand.GreenLift:
                        _selectedProjector.GreenLift = (int) parameter.Value;
                        break;
                    case ProjectorCommand.BlueLift:
                        _selectedProjector.BlueLift = (int) parameter.Value;
                        break;
                    case ProjectorCommand.RedGain:
                        _selectedProjector.RedGain = (int) parameter.Value;
                        break;
                    case ProjectorCommand.GreenGain:
                        _selectedProjector.GreenGain = (int) parameter.Value;
                        break;
                    case ProjectorCommand.BlueGain:
                        _selectedProjector.BlueGain = (int) parameter.Value;
                        break;
                    case ProjectorCommand.RedDmd:
                        _selectedProjector.RedDMD = (bool) parameter.Value;
                        break;
                    case ProjectorCommand.GreenDmd:
                        _selectedProjector.GreenDMD = (bool) parameter.Value;
                        break;
                    case ProjectorCommand.BlueDmd:
                        _selectedProjector.BlueDMD = (bool) parameter.Value;
                        break;
                    case ProjectorCommand.AspectRatio:
                        _selectedProjector.AspectRatio = (AspectRatio) parameter.Value;
                        break;
                    case ProjectorCommand.HPosition:
                        _selectedProjector.HorzPosition = (int) parameter.Value;
                        break;
                    case ProjectorCommand.VPosition:
                        _selectedProjector.VertPosition = (int) parameter.Value;
                        break;
                    case ProjectorCommand.GeometryEngine:
                        _selectedProjector.GeometryEngine = (GeometryEngine) parameter.Value;
                        break;
                    case ProjectorCommand.HKeyStone:
                        _selectedProjector.HorzKeystone = (int) parameter.Value;
                        break;
                    case ProjectorCommand.VKeyStone:
                        _selectedProjector.VertKeystone = (int) parameter.Value;
                        break;
                    case ProjectorCommand.PinBarrel:
                        _selectedProjector.PinBarrel = (int) parameter.Value;
                        break;
                    // Either axis of a corner rebuilds the whole Point from both controls, not
                    // from parameter.Value, and then writes only the axis command that fired. For
                    // example, if ULY changes to 12 while ULX shows 5, Corner4UL becomes (5,12)
                    // and Corner4ULY is written.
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
                        _selectedProjector.Rotation = (int) parameter.Value;
                        break;
                    case ProjectorCommand.WarpSlot:
                        _selectedProjector.WarpSlot = (WarpSlot) parameter.Value;
                        break;
                    case ProjectorCommand.Enable3D:
                        _selectedProjector.Enable3D = (bool) parameter.Value;
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        // The value stored is one above the control's value. For example, a
                        // control value of 0 becomes FrameMultiplier3D value 1 on the projector,
                        // so the control's list and the enum are offset by one.
                        FrameMultiplier3D multiplier = (FrameMultiplier3D) parameter.Value;
                        _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D) ((int) multiplier + 1);
                        break;
                    case ProjectorCommand.Format3D:
                        _selectedProjector.Format3D = (Format3D) parameter.Value;
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _selectedProjector.DarkTime3D = (DarkTime3D) parameter.Value;
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        _selectedProjector.SynchOffset3D = (int) parameter.Value;
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        _selectedProjector.SynchPolarity3D = (SynchPolarity3D) parameter.Value;
                        break;
                    case ProjectorCommand.Dominance3D:
                        _selectedProjector.Dominance3D = (Dominance3D) parameter.Value;
                        break;
                    case ProjectorCommand.Lamp2Mode:
                    case ProjectorCommand.Lamp4Mode:
                        _selectedProjector.LampMode = (int) parameter.Value;
                        break;
                    // LampPower is raised to a floor and never lowered. The two model IDs tested
                    // have a floor of 60 and all others 85. For example, 50 becomes 60 or 85,
                    // while 90 stays 90.
                    case ProjectorCommand.LampPower:
                        int power = (int) parameter.Value;

                        if (_selectedProjector.Information.ModelID == ModelType.Lightning2D ||
                            _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                        {
                            _selectedProjector.LampPower = Math.Max(power, 60);
                        }
                        else
                        {
                            _selectedProjector.LampPower = Math.Max(power, 85);
                        }

                        break;
                    case ProjectorCommand.Orientation:
                        _selectedProjector.Orientation = (Orientation) parameter.Value;
                        break;
                    case ProjectorCommand.DviBoostEq:
                        _selectedProjector.DviBoostEq = (bool) parameter.Value;
                        break;
                    case ProjectorCommand.DigitalColorSpace:
                        _selectedProjector.DigitalColorSpace = (DigitalColorSpace) parameter.Value;
                        break;
                    case ProjectorCommand.DigitalRange:
                        _selectedProjector.DigitalRange = (DigitalRange) parameter.Value;
                        break;
                    case ProjectorCommand.DviPort:
                        _selectedProjector.DviPort = (DviPort) parameter.Value;
                        break;
                    case ProjectorCommand.ComponentColorSpace:
                        _selectedProjector.ComponentColorSpace = (ComponentColorSpace) parameter.Value;
                        break;
                    case ProjectorCommand.ComponentSyncType:
                        _selectedProjector.ComponentSyncType = (ComponentSyncType) parameter.Value;
                        break;
                    case ProjectorCommand.Stream3GSDI:
                        _selectedProjector.Stream3GSDI = (Stream3GSDI) parameter.Value;
                        break;
                    // The property is assigned only when the value differs, but actioned stays
                    // true, so the Shutter command is still written even when nothing changed.
                    case ProjectorCommand.Shutter:
                        bool shutter = (bool) parameter.Value;

                        if (shutter != _selectedProjector.Shutter)
                        {
                            _selectedProjector.Shutter = shutter;
                        }

                        break;
                    // Same compare-before-assign rule as Shutter. The Power command is written in
                    // both cases.
                    case ProjectorCommand.Power:
                        bool power2 = (bool) parameter.Value;

                        if (power2 != _selectedProjector.Power)
                        {
                            _selectedProjector.Power = power2;
                        }

                        break;
                    case ProjectorCommand.Gamut:
                        _selectedProjector.GamutTable = (Gamut) parameter.Value;
                        break;
                    case ProjectorCommand.FormatterPattern:
                        _selectedProjector.FormatterPattern = (FormatterPattern) parameter.Value;
                        break;
                    case ProjectorCommand.Freeze:
                        _selectedProjector.Freeze = (bool) parameter.Value;
                        break;
                    case ProjectorCommand.EdgeBlendLeft:
                        _selectedProjector.EdgeBlendL = (int) parameter.Value;
                        break;
                    case ProjectorCommand.EdgeBlendTop:
                        _selectedProjector.EdgeBlendT = (int) parameter.Value;
                        break;
                    case ProjectorCommand.EdgeBlendRight:
                        _selectedProjector.EdgeBlendR = (int) parameter.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBottom:
                        _selectedProjector.EdgeBlendB = (int) parameter.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottom:
                        _selectedProjector.EdgeBlendBluB = (int) parameter.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        _selectedProjector.EdgeBlendBluBL = (int) parameter.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        _selectedProjector.EdgeBlendBluBR = (int) parameter.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        _selectedProjector.EdgeBlendBluUnblended = (int) parameter.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        _selectedProjector.EdgeBlendBluMiddleL = (int) parameter.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        _selectedProjector.EdgeBlendBluMiddleR = (int) parameter.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUTop:
                        _selectedProjector.EdgeBlendBluT = (int) parameter.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        _selectedProjector.EdgeBlendBluTL = (int) parameter.Value;
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        _selectedProjector.EdgeBlendBluTR = (int) parameter.Value;
                        break;
                    // Each reduced blend point works like the four-corner cases. X or Y rebuilds
                    // the Point from both paramEBBLUR controls, and only the axis command that
                    // fired is written.
                    case ProjectorCommand.EdgeBlendBLUX1:
                    case ProjectorCommand.EdgeBlendBLUY1:
                        _selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(paramEBBLURTLX1.Value,
                            paramEBBLURTLY1.Value);
                        break;
                    case ProjectorCommand.EdgeBlendBLUX2:
                    case ProjectorCommand.EdgeBlendBLUY2:
                        _selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(paramEBBLURTRX2.Value,
                            paramEBBLURTRY2.Value);
                        break;
                    case ProjectorCommand.EdgeBlendBLUX3:
                    case ProjectorCommand.EdgeBlendBLUY3:
                        _selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(paramEBBLURBLX3.Value,
                            paramEBBLURBLY3.Value);
                        break;
                    case ProjectorCommand.EdgeBlendBLUX4:
                    case ProjectorCommand.EdgeBlendBLUY4:
                        _selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(paramEBBLURBRX4.Value,
                            paramEBBLURBRY4.Value);
                        break;
                    case ProjectorCommand.EdgeBlendBlending:
                        _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending) parameter.Value;
                        break;
                    case ProjectorCommand.Segmentation:
                        _selectedProjector.Segmentation = (bool) parameter.Value;
                        break;
                    case ProjectorCommand.VGASamples:
                        _selectedProjector.VGASamples = (int) parameter.Value;
                        break;
                    case ProjectorCommand.VGAPhase:
                        _selectedProjector.VGAPhase = (int) parameter.Value;
                        break;
                    case ProjectorCommand.Overscan:
                        _selectedProjector.OverScan = (Overscan) parameter.Value;
                        break;
                    case ProjectorCommand.PipInput:
                        _selectedProjector.PipInput = (PipInput) parameter.Value;
                        break;
                    case ProjectorCommand.PipMode:
                        _selectedProjector.PipMode = (PipMode) parameter.Value;
                        break;
                    case ProjectorCommand.PipSize:
                        _selectedProjector.PipSize = (PipSize) parameter.Value;
                        break;
                    case ProjectorCommand.PipPosition:
                        _selectedProjector.PipPosition = (PipPosition) parameter.Value;
                        break;
                    case ProjectorCommand.PipHPosition:
                        _selectedProjector.PipHposition = (int) parameter.Value;
                        break;
                    case ProjectorCommand.PipVPosition:
                        _selectedProjector.PipVposition = (int) parameter.Value;
                        break;
                    case ProjectorCommand.Detail:
                        _selectedProjector.Detail = (int) parameter.Value;
                        break;
                    case ProjectorCommand.LumaSharpness:
                        _selectedProjector.LtiLevel = (LumaSharpness) parameter.Value;
                        break;
                    case ProjectorCommand.ChromaSharpness:
                        _selectedProjector.CtiLevel = (ChromaSharpness) parameter.Value;
                        break;
                    case ProjectorCommand.RecursiveNR:
                        _selectedProjector.TrnrLevel = (RecursiveNR) parameter.Value;
                        break;
                    case ProjectorCommand.MosquitoNR:
                        _selectedProjector.MnrLevel = (MosquitoNR) parameter.Value;
                        break;
                    case ProjectorCommand.CCSEnabled:
                        _selectedProjector.CcsEnabled = (bool) parameter.Value;
                        break;
                    case ProjectorCommand.Latency:
                        _selectedProjector.Latency = (Latency) parameter.Value;
                        break;
                    case ProjectorCommand.SCurvePower:
                        _selectedProjector.ScurvePower = (int) parameter.Value;
                        break;
                    // Besides storing the new value, this case locks the view with "Rebooting..."
                    // and a LockInterval of 40, and disables the Setup panel if it is on screen.
                    // The write itself happens after the switch, as for every other case.
                    case ProjectorCommand.SystemConfig:
                        _selectedProjector.SystemConfig = (SystemConfig) parameter.Value;
                        _selectedView.BusyText = "Rebooting...";
                        _selectedView.Locked = true;
                        _selectedView.LockInterval = 40;
                        _selectedView.TimeStamp = DateTime.Now;

                        if (_selectedcategory == CommandCategory.Setup)
                        {
                            panelGroupContainer.SelectedPanel.Enabled = false;
                        }

                        break;
                    case ProjectorCommand.SizePosEnable:
                        _selectedProjector.SizePosistionEnable = (bool) parameter.Value;
                        break;
                    case ProjectorCommand.SizePosScope:
                        _selectedProjector.SizePositionScope = (SizePosScope) parameter.Value;
                        break;
                    case ProjectorCommand.SizePosAspectLock:
                        _selectedProjector.SizePositionAspectLock = (bool) parameter.Value;
                        break;
                    case ProjectorCommand.HSize:
                        _selectedProjector.HorzSize = (int) parameter.Value;
                        break;
                    case ProjectorCommand.VSize:
                        _selectedProjector.VertSize = (int) parameter.Value;
                        break;
                    case ProjectorCommand.BlankingEnable:
                        _selectedProjector.EnableBlanking = (bool) parameter.Value;
                        break;
                    case ProjectorCommand.BlankingTop:
                        _selectedProjector.BlankingT = (int) parameter.Value;
                        break;
                    case ProjectorCommand.BlankingBottom:
                        _selectedProjector.BlankingB = (int) parameter.Value;
                        break;
                    case ProjectorCommand.BlankingLeft:
                        _selectedProjector.BlankingL = (int) parameter.Value;
                        break;
                    case ProjectorCommand.BlankingRight:
                        _selectedProjector.BlankingR = (int) parameter.Value;
                        break;
                    case ProjectorCommand.IRAddress:
                        _selectedProjector.IrAddress = (int) parameter.Value;
                        break;
                    case ProjectorCommand.CompensationMode:
                        _selectedProjector.CompensationMode = (CompensationMode) parameter.Value;
                        break;
                    case ProjectorCommand.Compensation:
                        _selectedProjector.Compensation = (int) parameter.Value;
                        break;
                    case ProjectorCommand.Conditioning:
                        _selectedProjector.Conditioning = (bool) parameter.Value;
                        break;
                    default:
                        actioned = false;
                        break;

                }

                // Only matched parameters reach the projector. The command written is the one
                // named by the control, not a derived one.
                if (actioned)
                {
                    _selectedProjector.BeginWriteParameter(parameter.Parameter);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// With DHCP on, the IP and subnet fields become read-only. A disabled DHCP control counts
        /// as off: for example, Enabled false with Value true gives false, so the fields stay
        /// editable.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            bool val = (paramLanDHCP.Enabled && paramLanDHCP.Value) ? true : false;
            paramLanIP.ReadOnly = val;
            paramLanSubnet.ReadOnly = val;
        }

        /// <summary>
        /// Same rule as the LAN DHCP handler, applied to the control network's IP and subnet
        /// fields.
        /// </summary>
        private void ParamControlLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            bool val = (paramControlDHCP.Enabled && paramControlDHCP.Value) ? true : false;
            paramControlIP.ReadOnly = val;
            paramControlSubnet.ReadOnly = val;
        }

        /// <summary>
        /// Changing the edge-blend position or array size only redraws the EdgeBlend pane. Nothing
        /// is sent until buttonEBApplyDimensions_Clicked compares and writes the values.
        /// </summary>
        private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Redraws the EdgeBlend pane for a vertical position change. Nothing is sent to the
        /// projector here.
        /// </summary>
        private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Redraws the EdgeBlend pane for an array height change. The value is sent only by the
        /// apply button.
        /// </summary>
        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Redraws the EdgeBlend pane for an array width change. The value is sent only by the
        /// apply button.
        /// </summary>
        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        #endregion

        /// <summary>
        /// Redraws the Input pane, then clears the projector's category cache, and only after that
        /// checks the input type.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();

            // paramInput.Value is read as Input3D only on a 3D projector. Three of its values
            // trigger an information box saying edge blend and PIP are not available with that
            // input.
            if (_selectedProjector.Is3DProjector)
            {
                Input3D type = (Input3D) paramInput.Value;

                if (type == Input3D.MainDVI || type == Input3D.SubHDMI || type == Input3D.DualPipe)
                {
                    MessageBox.Show(
                        "Warning: Edge blend and PIP mode are not available using this input.",
                        "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// A warp mode change only redraws the Warp pane.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        /// <summary>
        /// A system configuration change redraws its pane. The reboot lock is applied in
        /// Paramater_ValueChanged, not here.
        /// </summary>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        /// <summary>
        /// A gamut change redraws the Color pane so the controls shown match the selected table.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }
    }
}
