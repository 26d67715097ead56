/*
 * Turns operator input on a projector panel into projector commands and parameter writes. Button
 * handlers either send one-shot commands (lens moves and stops, calibration, lens memories,
 * factory reset) or copy grouped values (array dimensions, network settings, gamut data) onto the
 * selected projector object and then ask it to write the listed parameters. Parameter controls
 * share one change handler. It maps the sender's parameter to a projector property, stores the
 * converted value and writes that single parameter, and it does nothing while _internalChanging is
 * set or no projector is selected. The remaining value-change handlers pass a category to
 * UpdateTaskPaneUI so that dependent panels follow the new setting.
 */
using System;
using System.Net;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury8003D
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Button Event Handlers

        /// <summary>
        /// Zoom is driven as press-and-hold. Releasing the mouse sends LensStop, the same command
        /// the explicit zoom stop button sends, so either way of letting go issues the stop.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// FocusNear is sent with no speed argument, unlike the lens-shift buttons, which pass
        /// LensMoveSpeed. The matching stop comes from buttonFocus_MouseUp or
        /// buttonFocusStop_Click, and both send LensStop.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Pairs with buttonFocus_MouseUp exactly as FocusNear does; only the command sent on press
        /// differs.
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
        /// A single release handler serves both focus directions because LensStop carries no
        /// direction.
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
        /// Sends one zoom calibration on its own. buttonLensCalibrate_Click can send this same
        /// command together with others, depending on the settings flags.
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
        /// Nudges are single clicks that pass _appSettings.LensNudgeSize. The size is read at each
        /// click, so whatever value it holds at that moment is used for that nudge.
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
        /// LensCentre is sent with no argument and needs no matching stop.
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
        /// A held direction button passes _appSettings.LensMoveSpeed, read fresh on each press. The
        /// paired MouseUp handler for the same button sends LensStop.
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
        /// Each of the four direction buttons has its own release handler, but all of them send the
        /// same directionless LensStop.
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
        /// The lens values used elsewhere in this control (nudge size, move speed and the three
        /// LensCalibrate flags) are read from _appSettings on every click rather than cached here.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Each enabled flag sends its own command, in the fixed order focus, zoom, centre. With
        /// all three flags false the click sends nothing. These sends use BeginSendCommand, whereas
        /// the other lens buttons use SendCommand.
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
        /// The memory number comes from nudLensMemory. The decimal-to-int cast truncates any
        /// fraction, so 3.7 would be sent as 3. The same spinner also supplies the number for
        /// recall.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            var memory = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memory);
        }

        /// <summary>
        /// Recall reads the same nudLensMemory value as save, so a save followed by a recall with
        /// the spinner unchanged targets the same memory slot.
        /// </summary>
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            var memory = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memory);
        }

        /// <summary>
        /// Only dimensions that differ from the projector's current values are copied and queued.
        /// Example: the projector holds height 1 and width 2, and the controls show height 2 and
        /// width 2. ArrayHeight becomes 2, and the list holds ArrayHeight alone.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            // Commands are collected in check order (height, width, H set, V set), and that is the
            // order passed to the write.
            var dimensionChanged = new List<ProjectorCommand>();

            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                dimensionChanged.Add(ProjectorCommand.ArrayHeight);
            }
            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                dimensionChanged.Add(ProjectorCommand.ArrayWidth);
            }
            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                dimensionChanged.Add(ProjectorCommand.ArrayHSet);
            }
            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                dimensionChanged.Add(ProjectorCommand.ArrayVSet);
            }

            // When nothing differs the method sends nothing, not even the BlankLock pair.
            if (dimensionChanged.Count > 0)
            {
                // The dimension write is bracketed by BlankLock sends, with the strings "on" and
                // "off" passed as arguments. The "off" send is issued once BeginWriteParameter
                // returns.
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");

                // Write to Projector
                _selectedProjector.BeginWriteParameter(dimensionChanged.ToArray());

                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        /// <summary>
        /// Both addresses are parsed before anything is stored. A valid IP followed by a bad subnet
        /// therefore returns with LanIP, LanSubnet and LanDHCP untouched on the projector object.
        /// The parsed result is discarded: only the original strings are stored, and the DHCP value
        /// is not checked.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress address;
            // The one out variable serves both the IP and subnet checks, because only the success
            // flag of each parse is used.
            if (!IPAddress.TryParse(paramLanIP.Value, out address) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramLanSubnet.Value, out address) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Load into internal memory in-case of override
            _selectedProjector.LanIP = paramLanIP.Value;
            // The subnet string is stored exactly as typed, not in the form produced by the parse.
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

            // Write to Projector
            var parameters = new[] {ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP};
            // All three LAN parameters are written together, in the order IP, subnet, DHCP, even
            // when only one of them changed.
            _selectedProjector.BeginWriteParameter(parameters);
        }

        /// <summary>
        /// Same flow as buttonApplyLan_Clicked, but for the control interface: validate both
        /// strings, store IP, subnet and DHCP, then write all three. Each failed check shows its
        /// own message and stores nothing.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress address;
            if (!IPAddress.TryParse(paramControlIP.Value, out address))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramControlSubnet.Value, out address))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Load into internal memory in-case of override
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            // Write to Projector
            var parameters = new[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            // As with the LAN group, the three control parameters are written as one batch.
            _selectedProjector.BeginWriteParameter(parameters);
        }

        /// <summary>
        /// Control values go into Tcgd1Data by fixed slot: GX1 and GY1 into 0 and 1, RX1 and RY1
        /// into 2 and 3, BX1 and BY1 into 4 and 5, WX1 and WY1 into 6 and 7. Each decimal is
        /// narrowed to float. The array is changed in place, and then the whole TCGD1Data parameter
        /// is written with no confirmation.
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
        /// Uses the same slot layout as btnSendTCGD1_Click, filling Tcgd2Data from the controls
        /// ending in 2 and writing TCGD2Data.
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
        /// Unlike the TCGD buttons, this handler asks first. Any answer other than Yes returns
        /// before McgdData is touched, so the array keeps its previous contents.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            var modify = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (modify != DialogResult.Yes)
            {
                return;
            }

            // Uses the same eight-slot order as the TCGD handlers: G pair, R pair, B pair, W pair,
            // each x then y.
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;

            // The whole MCGD array is written as one parameter, including slots whose controls
            // were not changed.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }

        /// <summary>
        /// Only Yes acts. No and Cancel match no case and leave the switch with nothing sent and
        /// the view unlocked.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            switch (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information))
            {
                case DialogResult.Yes:

                    // The view is locked before the reset command goes out: busy text,
                    // LockInterval 40, and the current time as TimeStamp. The same four
                    // assignments are made when SystemConfig changes.
                    _selectedView.BusyText = "Factory Reset...";
                    _selectedView.Locked = true;
                    _selectedView.LockInterval = 40;
                    _selectedView.TimeStamp = DateTime.Now;

                    // The selected panel is disabled only when Setup is the current category;
                    // panels of other categories keep their enabled state.
                    if (_selectedcategory == CommandCategory.Setup)
                    {
                        panelGroupContainer.SelectedPanel.Enabled = false;
                    }

                    // FactoryReset is sent with BeginSendCommand, and only after the view has been
                    // locked.
                    _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
                    break;
            }
        }

        #endregion

        #region Parameter Event Handlers

        /// <summary>
        /// Handles value changes from ParameterControl senders. Each case converts the sender's
        /// boxed Value to the type of the matching projector property and assigns it. After the
        /// switch, the sender's Parameter is written, one parameter per change.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is set, values placed in the controls are neither stored on
            // the projector nor written back to it.
            if (_internalChanging)
            {
                return;
            }

            // With no projector selected, the change stays only in the control and nothing is
            // stored or sent.
            if (_selectedProjector != null)
            {
                var sendCommand = true;
                // If the sender is not a ParameterControl this yields null. Reading its Parameter
                // then throws, the catch below shows the exception, and nothing is written.
                var paramsender = sender as ParameterControl;

                try
                {
                    switch (paramsender.Parameter)
                    {
                        // Both input parameters store into the one Input property. The write that
                        // follows still uses whichever of Input2D or Input3D the sender carries.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)paramsender.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma)paramsender.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)paramsender.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)paramsender.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.RedDmd:
                            _selectedProjector.RedDMD = (bool)paramsender.Value;
                            break;
                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (bool)paramsender.Value;
                            break;
                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (bool)paramsender.Value;
                            break;
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)paramsender.Value;
                            break;
                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.GeometryEngine:
                            _selectedProjector.GeometryEngine = (GeometryEngine)paramsender.Value;
                            break;
                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.PinBarrel:
                            _selectedProjector.PinBarrel = (int)paramsender.Value;
                            break;
                        // Both the X and Y cases rebuild the whole corner from the two named
                        // controls rather than from paramsender, so changing either axis stores
                        // the current pair. For example, setting ULX to 12 while ULY shows 5
                        // stores Point(12, 5). Only the sender's own parameter is then written.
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
                            _selectedProjector.Rotation = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (WarpSlot)paramsender.Value;
                            break;
                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)paramsender.Value;
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            // The control's value is one below the projector's FrameMultiplier3D
                            // numbering. A selection with integer value 0 is stored as 1, and 2 is
                            // stored as 3. The cast back to the enum does not check that the
                            // result is a defined member.
                            var v = (FrameMultiplier3D)paramsender.Value;
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)v + 1);
                            break;
                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)paramsender.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)paramsender.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            _selectedProjector.SynchPolarity3D = (SynchPolarity3D)paramsender.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)paramsender.Value;
                            break;
                        // Lamp2Mode and Lamp4Mode both store into the single LampMode property;
                        // the write uses the sender's parameter.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (int)paramsender.Value;
                            break;
                        // LampPower is raised to a model-dependent floor with Math.Max: 60 for
                        // Lightning2D and Lightning3D, 85 for every other ModelID. Examples: 50 on
                        // Lightning3D stores 60, 70 on another model stores 85, and 95 is stored
                        // unchanged. Only the projector property is clamped; the control keeps the
                        // value the operator entered.
                        case ProjectorCommand.LampPower:
                            var lampPower = (int)paramsender.Value;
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
                            _selectedProjector.Orientation = (Orientation)paramsender.Value;
                            break;
                        case ProjectorCommand.DviBoostEq:
                            _selectedProjector.DviBoostEq = (bool)paramsender.Value;
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace = (DigitalColorSpace)paramsender.Value;
                            break;
                        case ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = (DigitalRange)paramsender.Value;
                            break;
                        case ProjectorCommand.DviPort:
                            _selectedProjector.DviPort = (DviPort)paramsender.Value;
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace = (ComponentColorSpace)paramsender.Value;
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            _selectedProjector.ComponentSyncType = (ComponentSyncType)paramsender.Value;
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = (Stream3GSDI)paramsender.Value;
                            break;
                        // Shutter is assigned only when it differs from the current value.
                        // sendCommand stays true, though, so the Shutter parameter is written
                        // either way.
                        case ProjectorCommand.Shutter:
                            var shutter = (bool)paramsender.Value;
                            if (shutter != _selectedProjector.Shutter)
                            {
                                _selectedProjector.Shutter = shutter;
                            }
                            break;
                        // Like Shutter: the assignment is skipped when the values are equal, but
                        // the Power write is still issued.
                        case ProjectorCommand.Power:
                            var power = (bool)paramsender.Value;
                            if (power != _selectedProjector.Power)
                            {
                                _selectedProjector.Power = power;
                            }
                            break;
                        // The Gamut parameter lands in the property named GamutTable, not Gamut.
                        case ProjectorCommand.Gamut:
                            _selectedProjector.GamutTable = (Gamut)paramsender.Value;
                            break;
                        case ProjectorCommand.FormatterPattern:
                            _selectedProjector.FormatterPattern = (FormatterPattern)paramsender.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)paramsender.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendL = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (int)paramsender.Value;
                            break;
                        // Each reduced-area X/Y pair is rebuilt from both of its named controls,
                        // so a change to either axis stores the current point in that pair's
                        // property.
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
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)paramsender.Value;
                            break;
                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (bool)paramsender.Value;
                            break;
                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)paramsender.Value;
                            break;
                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInput)paramsender.Value;
                            break;
                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (PipMode)paramsender.Value;
                            break;
                        case ProjectorCommand.PipSize:
                            _selectedProjector.PipSize = (PipSize)paramsender.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)paramsender.Value;
                            break;
                        case ProjectorCommand.PipHPosition:
                            _selectedProjector.PipHposition = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (int)paramsender.Value;
                            break;
                        // From here on, several property names differ from their parameter names
                        // (for example LumaSharpness to LtiLevel and RecursiveNR to TrnrLevel).
                        // This switch is the only place in this control where that pairing is
                        // made.
                        case ProjectorCommand.LumaSharpness:
                            _selectedProjector.LtiLevel = (LumaSharpness)paramsender.Value;
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            _selectedProjector.CtiLevel = (ChromaSharpness)paramsender.Value;
                            break;
                        case ProjectorCommand.RecursiveNR:
                            _selectedProjector.TrnrLevel = (RecursiveNR)paramsender.Value;
                            break;
                        case ProjectorCommand.MosquitoNR:
                            _selectedProjector.MnrLevel = (MosquitoNR)paramsender.Value;
                            break;
                        case ProjectorCommand.CCSEnabled:
                            _selectedProjector.CcsEnabled = (bool)paramsender.Value;
                            break;
                        case ProjectorCommand.Latency:
                            _selectedProjector.Latency = (Latency)paramsender.Value;
                            break;
                        case ProjectorCommand.SCurvePower:
                            _selectedProjector.ScurvePower = (int)paramsender.Value;
                            break;
                        // A SystemConfig change stores the value and then locks the view with
                        // "Rebooting..." in the same way as the factory reset. It disables the
                        // Setup panel only if Setup is the current category. The lock is set
                        // before the write after the switch is issued.
                        case ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig)paramsender.Value;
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
                            _selectedProjector.SizePosistionEnable = (bool)paramsender.Value;
                            break;
                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)paramsender.Value;
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (bool)paramsender.Value;
                            break;
                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (bool)paramsender.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)paramsender.Value;
                            break;
                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (int)paramsender.Value;
                            break;
                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (bool)paramsender.Value;
                            break;
                        // Parameters without a case set sendCommand to false, so they are neither
                        // stored nor written. The array dimension and network parameters take this
                        // path and reach the projector only through their apply buttons.
                        default:
                            sendCommand = false;
                            break;
                    }

                    if (sendCommand)
                    {
                        // The write names only the sender's Parameter, even for cases such as the
                        // corners that update a combined property.
                        _selectedProjector.BeginWriteParameter(paramsender.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// These dimension controls only refresh the EdgeBlend pane. The shared parameter handler
        /// has no case for them, so their values are sent only when buttonEBApplyDimensions_Clicked
        /// runs.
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
        /// The pane is refreshed first, then the projector's category cache is reset, then the
        /// warning is shown. The warning is informational: the input change is neither blocked nor
        /// reverted.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();

            // The warning applies only to 3D projectors, and only for MainDVI, SubHDMI and
            // DualPipe. The value is read from paramInput and cast to Input3D, not taken from
            // sender.
            if (_selectedProjector.Is3DProjector)
            {
                var input = (Input3D)paramInput.Value;
                if (input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe)
                {
                    MessageBox.Show(
                    "Warning: Edge blend and PIP mode are not available using this input.",
                    "Input",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Each of these handlers passes one category to UpdateTaskPaneUI and writes nothing to the
        /// projector itself.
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
        /// The size/position enable and aspect lock controls both refresh the SizePosition
        /// category.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// Changing the lamp compensation mode refreshes the Lamps category only.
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
        /// Changing the PIP mode refreshes the PIP category; the PIP values themselves are written
        /// through the shared parameter handler.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        #endregion
    }
}
