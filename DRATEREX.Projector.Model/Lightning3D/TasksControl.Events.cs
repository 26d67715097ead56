/*
 * Turns task-pane clicks and parameter edits into commands and property writes on the projector
 * held in _selectedProjector. Lens, focus and zoom buttons send single commands: MouseDown
 * handlers start a movement and the matching MouseUp handlers send LensStop. The apply buttons for
 * edge-blend array size, LAN, control network and colour-gamut data first copy control values onto
 * the projector object, then call BeginWriteParameter with the affected commands. Most other
 * controls share Paramater_ValueChanged, which maps the sender's Parameter to one projector
 * property and writes it, unless _internalChanging is set. The last group of handlers only asks
 * UpdateTaskPaneUI to refresh one category, and the factory-reset and system-configuration paths
 * lock _selectedView.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Lightning3D
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {

        #region Task Pane Events

        /// <summary>
        /// Releasing a zoom button sends the generic LensStop, the same command the focus and
        /// lens-move release handlers send, not a zoom-specific stop.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Pressing sends FocusNear once. The matching stop is buttonFocus_MouseUp, which sends
        /// LensStop on release, so a press and release bracket the movement between two commands.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Same press pattern as FocusNear in the other direction. Release is handled by the shared
        /// buttonFocus_MouseUp.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Shared release handler for both focus buttons. Without it, a focus press would get no
        /// stop until one of the stop buttons is clicked.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Explicit stop for zoom. Like every stop button in this file, it sends LensStop with no
        /// argument.
        /// </summary>
        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// One-shot request sent with SendCommand here, whereas buttonLensCalibrate_Click sends the
        /// same command through BeginSendCommand.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        /// <summary>
        /// Sends exactly what buttonZoomStop_Click sends; the two stop buttons are interchangeable.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Focus counterpart of buttonZoomCalibrate_Click, also sent with SendCommand.
        /// </summary>
        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        /// <summary>
        /// Nudges take their step from _appSettings.LensNudgeSize, read at click time, so a changed
        /// setting applies to the next click without rebuilding the pane.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Same step size as the other nudge buttons; only the direction command differs.
        /// </summary>
        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Same pattern as buttonNudgeLeft_Click, to the right.
        /// </summary>
        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Same pattern as buttonNudgeUp_Click, downwards.
        /// </summary>
        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Single command with no argument and no paired MouseUp handler, unlike the directional
        /// lens moves.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        /// <summary>
        /// Generic stop, identical to buttonLensMoveStop_Click.
        /// </summary>
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Continuous moves pass LensMoveSpeed, not LensNudgeSize, as their argument. The only stop
        /// sent in this file comes from the matching MouseUp handler or a stop button.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Same press pattern as buttonLensUp_MouseDown; its release partner is
        /// buttonLensLeft_MouseUp.
        /// </summary>
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Same press pattern; its release partner is buttonLensRight_MouseUp.
        /// </summary>
        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Same press pattern; its release partner is buttonLensDown_MouseUp.
        /// </summary>
        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Stop button for the directional moves; it sends the same LensStop as the release
        /// handlers.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Each direction has its own MouseUp handler, though all four send the same LensStop. When
        /// adding a direction, pair its MouseDown handler with one of these.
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
        /// Delegates entirely to _appSettings; nothing is sent to the projector here.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Sends up to three commands, chosen by the three LensCalibrate flags, always in the order
        /// focus, zoom, centre. With all flags false nothing is sent. For example, focus off with
        /// zoom and centre on sends CalibrateZoom, then LensCenter.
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
            // The numeric up-down holds a decimal, and the cast truncates any fraction toward
            // zero. The valid slot range is whatever the control's Minimum and Maximum allow.
            Int32 memoryPreset = (Int32)this.nudLensMemory.Value;
            // The slot number travels as the command argument; the save has no confirmation step.
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memoryPreset);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            // Recall reads the same control as save, so both buttons share one slot number.
            Int32 memoryPreset = (Int32)this.nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memoryPreset);
        }

        /// <summary>
        /// Compares each of the four array values with what the projector object already holds and
        /// copies only those that differ. It collects one command per change, in the order height,
        /// width, horizontal position, vertical position. For example, changing height from 2 to 3
        /// with the rest unchanged yields just ArrayHeight. If nothing differs, the list stays
        /// empty and nothing is sent, not even the BlankLock pair.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            if (_selectedProjector.ArrayHeight != this.paramEBArrayHeight.Value)
            {
                // The command carries no value of its own, so the property is updated first and
                // the write reads the new value from the object.
                _selectedProjector.ArrayHeight = this.paramEBArrayHeight.Value;
                commands.Add(ProjectorCommand.ArrayHeight);
            }
            if (_selectedProjector.ArrayWidth != this.paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = this.paramEBArrayWidth.Value;
                commands.Add(ProjectorCommand.ArrayWidth);
            }
            if (_selectedProjector.ArrayHSet != this.paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = this.paramEBHPosition.Value;
                commands.Add(ProjectorCommand.ArrayHSet);
            }
            if (_selectedProjector.ArrayVSet != this.paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = this.paramEBVPosition.Value;
                commands.Add(ProjectorCommand.ArrayVSet);
            }
            if (commands.Count > 0)
            {
                // Sends BlankLock "on", then all changed array commands in one BeginWriteParameter
                // call, then "off". The "off" goes out as soon as BeginWriteParameter returns.
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(commands.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }

        }

        /// <summary>
        /// Both fields must be four-part IP addresses. The parsed address is discarded and
        /// the raw text is stored. An invalid entry shows a warning and returns before anything is
        /// assigned, so a bad subnet also keeps a valid IP from being applied.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress address;
            // address exists only as the out target for TryParse and is reused by the second
            // check.
            if (!IPAddress.TryParse(this.paramLanIP.Value, out address) || this.paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!IPAddress.TryParse(this.paramLanSubnet.Value, out address) || this.paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // IP, subnet and DHCP flag are always written together as three commands, even if only
            // one changed. This differs from the edge-blend apply, which sends only differences.
            _selectedProjector.LanIP = this.paramLanIP.Value;
            _selectedProjector.LanSubnet = this.paramLanSubnet.Value;
            // The DHCP value needs no validation here; it is copied and written along with the
            // addresses.
            _selectedProjector.LanDHCP = this.paramLanDHCP.Value;
            ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }

        /// <summary>
        /// Same validation and all-three write as buttonApplyLan_Clicked, applied to the
        /// control-network properties and commands.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress address;
            if (!IPAddress.TryParse(this.paramControlIP.Value, out address))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!IPAddress.TryParse(this.paramControlSubnet.Value, out address))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _selectedProjector.ControlIP = this.paramControlIP.Value;
            _selectedProjector.ControlSubnet = this.paramControlSubnet.Value;
            // As with the LAN settings, the DHCP flag is taken as it stands and written with the
            // two validated strings.
            _selectedProjector.ControlDHCP = this.paramControlDHCP.Value;
            ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }

        /// <summary>
        /// Fills slots 0 to 7 of Tcgd1Data from the controls in the order GX, GY, RX, RY, BX, BY,
        /// WX, WY. It then writes the whole set with the single TCGD1Data command. The array must
        /// have at least eight elements or indexing throws. Each decimal control value is narrowed
        /// to float.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd1Data[0] = (float)this.nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)this.nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float)this.nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)this.nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (float)this.nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)this.nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float)this.nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)this.nudTCGDWY1.Value;
            // All eight values are assigned before this one write, so the write sees a complete
            // set rather than a partly updated one.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        /// <summary>
        /// Second table with the same index layout and write pattern as btnSendTCGD1_Click, using
        /// Tcgd2Data and TCGD2Data.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd2Data[0] = (float)this.nudTCGDGX2.Value;
            _selectedProjector.Tcgd2Data[1] = (float)this.nudTCGDGY2.Value;
            _selectedProjector.Tcgd2Data[2] = (float)this.nudTCGDRX2.Value;
            _selectedProjector.Tcgd2Data[3] = (float)this.nudTCGDRY2.Value;
            _selectedProjector.Tcgd2Data[4] = (float)this.nudTCGDBX2.Value;
            _selectedProjector.Tcgd2Data[5] = (float)this.nudTCGDBY2.Value;
            _selectedProjector.Tcgd2Data[6] = (float)this.nudTCGDWX2.Value;
            _selectedProjector.Tcgd2Data[7] = (float)this.nudTCGDWY2.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2Data);
        }

        /// <summary>
        /// Asks for confirmation first. Any answer but Yes returns before McgdData is touched, so a
        /// declined prompt leaves the projector object unchanged as well.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }

            // Same eight-slot order as the two TCGD tables; keep all three in step if the layout
            // changes.
            _selectedProjector.McgdData[0] = (float)this.nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)this.nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)this.nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)this.nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)this.nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)this.nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)this.nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)this.nudMCGDWY.Value;
            // Unlike the network apply buttons, this sends one command for the whole eight-value
            // table.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }

        /// <summary>
        /// The three-button prompt proceeds only on Yes; No and Cancel both do nothing.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {

            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // Locks the view with busy text, LockInterval 40 and the current time before the
                // reset is sent. The same four assignments appear in the SystemConfig case of
                // Paramater_ValueChanged, so change them together.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 40;
                _selectedView.TimeStamp = DateTime.Now;
                // The open panel is disabled only while the Setup category is showing; panels of
                // other categories stay enabled.
                if (_selectedcategory == CommandCategory.Setup)
                {
                    this.panelGroupContainer.SelectedPanel.Enabled = false;
                }
                // Sent only after the view is locked, so the lock is already in place when the
                // reset command goes out.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }

        /// <summary>
        /// Shared ValueChanged handler for parameter controls. The sender's Parameter selects one
        /// projector property, the control's Value is cast to that property's type and assigned,
        /// and BeginWriteParameter then sends that one parameter. Nothing happens while
        /// _internalChanging is set or when no projector is selected. The catch shows any
        /// exception from a cast, setter or write to the user; a failed change may leave the
        /// property set but unwritten.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // make sure we are not internally changing the taskspane control
            if (_internalChanging)
            {
                return;
            }

            if (_selectedProjector != null)
            {
                // Starts true so every matched case leads to a write; only the default case clears
                // it.
                Boolean modified = true;

                // If the sender is not a ParameterControl, p is null and p.Parameter throws
                // NullReferenceException. The catch below shows it, and such a sender changes
                // nothing.
                ParameterControl p = sender as ParameterControl;

                try
                {
                    // Each case casts p.Value to the target property's type. If the control holds
                    // a different type, the cast throws and control passes to the catch with no
                    // write.
                    switch (p.Parameter)
                    {

                        // Image
                        case ProjectorCommand.Input2D:
                        // Both input commands set the same Input property. The write then uses
                        // whichever of the two commands p.Parameter holds.
                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (Int32)p.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)p.Value;
                            break;

                        // Color
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (Int32)p.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (Int32)p.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma)p.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (Int32)p.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (Int32)p.Value;
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)p.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (Int32)p.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)p.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (Int32)p.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (Int32)p.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (Int32)p.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (Int32)p.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (Int32)p.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (Int32)p.Value;
                            break;
                        case ProjectorCommand.RedDmd:
                            _selectedProjector.RedDMD = (Boolean)p.Value;
                            break;
                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (Boolean)p.Value;
                            break;
                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (Boolean)p.Value;
                            break;

                        // Screen position
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)p.Value;
                            break;
                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (Int32)p.Value;
                            break;
                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (Int32)p.Value;
                            break;

                        // Warping
                        case ProjectorCommand.GeometryEngine:
                            _selectedProjector.GeometryEngine = (GeometryEngine)p.Value;
                            break;
                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (Int32)p.Value;
                            break;
                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (Int32)p.Value;
                            break;
                        case ProjectorCommand.PinBarrel:
                            _selectedProjector.PinBarrel = (Int32)p.Value;
                            break;
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            // Either coordinate of a corner rebuilds the whole Point from the X
                            // and Y controls, not from p.Value, so the property always holds a
                            // complete corner. For example, editing ULY to 12 with ULX at 5 sets
                            // Corner4UL to (5, 12).
                            _selectedProjector.Corner4UL = new Point((Int32)this.param4CornerULX.Value, (Int32)this.param4CornerULY.Value);
                            break;
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            _selectedProjector.Corner4UR = new Point((Int32)this.param4CornerURX.Value, (Int32)this.param4CornerURY.Value);
                            break;
                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            _selectedProjector.Corner4LL = new Point((Int32)this.param4CornerLLX.Value, (Int32)this.param4CornerLLY.Value);
                            break;
                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            _selectedProjector.Corner4LR = new Point((Int32)this.param4CornerLRX.Value, (Int32)this.param4CornerLRY.Value);
                            break;
                        case ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = (Int32)p.Value;
                            break;
                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (WarpSlot)p.Value;
                            break;

                        // 3d
                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (Boolean)p.Value;
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            // The control's value is taken as its enum number and one is added
                            // before storing. For example, a value numbered 0 is stored as the
                            // FrameMultiplier3D member numbered 1, so control and property are
                            // numbered one apart.
                            Int32 index = (Int32)(FrameMultiplier3D)p.Value;
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)(index + 1);
                            break;
                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)p.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)p.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (Int32)p.Value;
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            _selectedProjector.SynchPolarity3D = (SynchPolarity3D)p.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)p.Value;
                            break;

                        // Lamps
                        case ProjectorCommand.Lamp2Mode:
                        // Both lamp-mode commands map to the single LampMode property.
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (Int32)p.Value;
                            break;
                        case ProjectorCommand.LampPower:
                            // Lamp power has a floor. On Lightning2D and Lightning3D models,
                            // values below 60 become 60; on every other model, values below 85
                            // become 85. For example, 50 becomes 60 on Lightning3D and 85
                            // otherwise, while 90 stays 90 on both.
                            Int32 power = (Int32)p.Value;
                            if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                            {
                                _selectedProjector.LampPower = Math.Max(power, 60);
                            }
                            else
                            {
                                _selectedProjector.LampPower = Math.Max(power, 85);
                            }
                            break;

                        // Setup                      
                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation)p.Value;
                            break;
                        case ProjectorCommand.DviBoostEq:
                            _selectedProjector.DviBoostEq = (Boolean)p.Value;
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
                        case ProjectorCommand.Shutter:
                            Boolean shutterOn = (Boolean)p.Value;
                            // Assigns only when the state differs from the current Shutter.
                            // modified stays true, so the write below runs either way.
                            if (shutterOn != _selectedProjector.Shutter)
                            {
                                _selectedProjector.Shutter = shutterOn;
                            }

                            break;
                        case ProjectorCommand.Power:
                            Boolean powerOn = (Boolean)p.Value;
                            // Same compare-then-assign pattern as Shutter; the Power write is
                            // still issued when the value is unchanged.
                            if (powerOn != _selectedProjector.Power)
                            {
                                _selectedProjector.Power = powerOn;
                            }
                            break;
                        case ProjectorCommand.Gamut:
                            _selectedProjector.GamutTable = (Gamut)p.Value;
                            break;

                        // Test Pattern
                        case ProjectorCommand.FormatterPattern:
                            _selectedProjector.FormatterPattern = (FormatterPattern)p.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (Boolean)p.Value;
                            break;

                        // Edge Blend
                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendL = (Int32)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (Int32)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (Int32)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (Int32)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (Int32)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (Int32)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (Int32)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (Int32)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (Int32)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (Int32)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (Int32)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (Int32)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (Int32)p.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                            // As in the four-corner cases, either coordinate reads both the X and
                            // Y controls of that point and stores them as one Point.
                            _selectedProjector.EdgeBlendBluReducedTLXY1 = new Point((Int32)this.paramEBBLURTLX1.Value, (Int32)this.paramEBBLURTLY1.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                        case ProjectorCommand.EdgeBlendBLUY2:
                            _selectedProjector.EdgeBlendBluReducedTRXY2 = new Point((Int32)this.paramEBBLURTRX2.Value, (Int32)this.paramEBBLURTRY2.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                        case ProjectorCommand.EdgeBlendBLUY3:
                            _selectedProjector.EdgeBlendBluReducedBLXY3 = new Point((Int32)this.paramEBBLURBLX3.Value, (Int32)this.paramEBBLURBLY3.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                        case ProjectorCommand.EdgeBlendBLUY4:
                            _selectedProjector.EdgeBlendBluReducedBRXY4 = new Point((Int32)this.paramEBBLURBRX4.Value, (Int32)this.paramEBBLURBRY4.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)p.Value;
                            break;

                        // Advanced
                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (Boolean)p.Value;
                            break;
                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (Int32)p.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (Int32)p.Value;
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
                            _selectedProjector.PipHposition = (Int32)p.Value;
                            break;
                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (Int32)p.Value;
                            break;
                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (Int32)p.Value;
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
                            _selectedProjector.CcsEnabled = (Boolean)p.Value;
                            break;
                        case ProjectorCommand.Latency:
                            _selectedProjector.Latency = (Latency)p.Value;
                            break;
                        case ProjectorCommand.SCurvePower:
                            _selectedProjector.ScurvePower = (Int32)p.Value;
                            break;

                        case ProjectorCommand.SystemConfig:
                            // Besides storing the new configuration, this case locks the view with
                            // "Rebooting..." exactly as the factory reset does. The break then
                            // leads to the shared write below.
                            _selectedProjector.SystemConfig = (SystemConfig)p.Value;
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;
                            // Same Setup-only panel disabling as in buttonResetDefaults_Clicked.
                            if (_selectedcategory == CommandCategory.Setup)
                            {
                                this.panelGroupContainer.SelectedPanel.Enabled = false;
                            }
                            break;

                        // Size Positions
                        case ProjectorCommand.SizePosEnable:
                            _selectedProjector.SizePosistionEnable = (Boolean)p.Value;
                            break;
                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)p.Value;
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (Boolean)p.Value;
                            break;
                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (Int32)p.Value;
                            break;
                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (Int32)p.Value;
                            break;

                        // Blanking 
                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (Boolean)p.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (Int32)p.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (Int32)p.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (Int32)p.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (Int32)p.Value;
                            break;
                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (Int32)p.Value;
                            break;
                        case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)p.Value;
                            break;
                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (Int32)p.Value;
                            break;

                        // Conditioning
                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (Boolean)p.Value;
                            break;

                        default:
                            // Unlisted parameters clear modified, so they change no property and
                            // send nothing.
                            modified = false;
                            break;
                    }
                    if (modified)
                    {
                        // Writes only the command in p.Parameter. For corner and point cases, that
                        // is the X or Y command that fired, even though the property now holds
                        // both coordinates.
                        _selectedProjector.BeginWriteParameter(p.Parameter);
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        #endregion

        #region Paramater Changed OnModified event handlers

        /// <summary>
        /// Handlers in this region only refresh part of the pane: each asks UpdateTaskPaneUI to
        /// redraw one category, and none writes to the projector. The four edge-blend array
        /// controls all refresh EdgeBlend.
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

        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            // The Input category is refreshed first and the projector's category cache is reset
            // after, in that order, before any warning appears.
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();

            // On a 3D projector, paramInput's value is read as Input3D, and MainDVI, SubHDMI or
            // DualPipe trigger an information message. The input change itself is neither undone
            // nor blocked.
            if (_selectedProjector.Is3DProjector)
            {
                Input3D input = (Input3D)this.paramInput.Value;
                if ((input == Input3D.MainDVI) || (input == Input3D.SubHDMI) || (input == Input3D.DualPipe))
                {
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            // Warp mode changes refresh only the Warp category.
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the SystemConfig category; the reboot lock is set separately, in the
            // SystemConfig case of Paramater_ValueChanged.
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        internal void paramGamut_ValueChanged(object sender, System.EventArgs e)
        {
            // Gamut changes refresh the whole Color category rather than a gamut-specific one.
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            // Curve type shares the EdgeBlend refresh with the array-dimension controls above.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            // Both size and position toggles, this one and paramAspectLock_ValueChanged, refresh
            // SizePosition.
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            // Lamp compensation mode refreshes the Lamps category.
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            // Aspect lock refreshes the same SizePosition category as the enable toggle.
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            // PIP mode refreshes only the PIP category.
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        #endregion

    }
}
