/*
 * Turns user actions on the projector task pane into work on the selected projector. Lens, zoom
 * and focus buttons send one-off ProjectorCommand values through _selectedProjector, and
 * press-and-hold buttons start motion on mouse-down and send LensStop on release. The Apply and
 * Send handlers first copy form values into the projector model, then pass only the matching
 * command IDs to BeginWriteParameter. Paramater_ValueChanged is the shared path for single-setting
 * controls: it maps the control's Parameter to one model property and then requests a write of
 * that one parameter. The other ValueChanged handlers only refresh a task pane category through
 * UpdateTaskPaneUI.
 */
using System;
using System.Windows.Forms;
using System.Net;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3302DLandscape
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Zoom and Focus

        /// <summary>
        /// Releasing the zoom button sends LensStop, the same command that every stop and release
        /// handler in this file uses, so zoom, focus and lens shift are all halted through that one
        /// command.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Focus moves while the button is held: mouse-down sends FocusNear with no amount or
        /// speed, unlike the lens shift buttons, and a release handler sends LensStop.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }
        /// <summary>
        /// Mirror of the near handler; nothing here stops the motion, which is left to the release
        /// handler or a stop button.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }
        /// <summary>
        /// Explicit stop button for focus; it sends the same LensStop as the mouse release
        /// handlers.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }
        /// <summary>
        /// Sends LensStop when a focus button is released, ending motion started by FocusNear or
        /// FocusFar on mouse-down.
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
        /// Sends CalibrateZoom on its own; buttonLensCalibrate_Click can send the same command
        /// together with focus and centre calibration, depending on the app settings.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }
        /// <summary>
        /// Sends CalibrateFocus on its own; the combined calibrate button sends it first when
        /// LensCalibrateFocus is set.
        /// </summary>
        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        #endregion

        #region Lens movement
        /// <summary>
        /// A nudge moves the lens by a step read from _appSettings.LensNudgeSize at the moment of
        /// the click, so a changed setting applies to the next nudge; no LensStop follows a nudge.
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
        /// Single click with no release handler: LensCentre takes no argument and is not followed
        /// by a stop command.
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
        /// Continuous shift: mouse-down sends LensUp with _appSettings.LensMoveSpeed, read fresh on
        /// every press, and the matching MouseUp handler sends LensStop. Nudges pass LensNudgeSize
        /// instead, so the two settings control different kinds of movement.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensUp,_appSettings.LensMoveSpeed);
        }
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft,_appSettings.LensMoveSpeed);
        }
        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensRight,_appSettings.LensMoveSpeed);
        }
        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensDown,_appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Stop button for the movement group; it sends the same LensStop as the release handlers.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Each direction has its own release handler, and all of them send LensStop; without one,
        /// nothing in this file stops that direction on release except the stop buttons.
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
        /// Hands off to _appSettings.DisplayLensSettings; the other lens handlers read
        /// LensMoveSpeed, LensNudgeSize and the LensCalibrate flags from that same object at click
        /// time.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Each enabled flag sends its own command through BeginSendCommand, in the order focus,
        /// zoom, centre. The flags are independent, so any mix can run, and with all three off the
        /// click sends nothing.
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
        /// Save and recall both read nudLensMemory, so a slot saved at one setting is the slot
        /// recalled at that setting. The decimal Value is cast to int, which drops any fraction:
        /// 3.0 becomes slot 3.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int memNum = (int)nudLensMemory.Value;

            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memNum);
        }

        /// <summary>
        /// Recall uses the memory number shown at click time; nothing here checks that the slot was
        /// ever saved.
        /// </summary>
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memNum = (int)nudLensMemory.Value;

            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memNum);
        }
        #endregion

        #region Apply Edge Blend Dimensions
        /// <summary>
        /// Applies the edge-blend array layout. Each of the four form values is compared with the
        /// model, and only changed ones are copied into _selectedProjector and queued, in the order
        /// height, width, H position, V position. Example: if only the width goes from 2 to 3,
        /// ArrayWidth becomes 3 and paramList holds just ArrayWidth.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            var paramList = new System.Collections.Generic.List<ProjectorCommand>();
            // The model's int is compared with the control's Value, so an unchanged control never
            // adds a command. BeginWriteParameter receives only command IDs and no values, which
            // is why the model is set first.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = (int)paramEBArrayHeight.Value;
                paramList.Add(ProjectorCommand.ArrayHeight);
            }
            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = (int)paramEBArrayWidth.Value;
                paramList.Add(ProjectorCommand.ArrayWidth);
            }
            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = (int)paramEBHPosition.Value;
                paramList.Add(ProjectorCommand.ArrayHSet);
            }
            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = (int)paramEBVPosition.Value;
                paramList.Add(ProjectorCommand.ArrayVSet);
            }

            // With nothing changed the projector is never blanked. Otherwise BlankLock "on" and
            // "off" are sent on either side of the single BeginWriteParameter call that carries
            // every changed command.
            if (paramList.Count > 0)
            {
                // blank the projector before starting
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");

                // All changed array parameters go in one call as an array, in the order they were
                // added above.
                _selectedProjector.BeginWriteParameter(paramList.ToArray());

                // unblank the projector
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        } 
        #endregion

        #region Apply Lan IP
        /// <summary>
        /// Both address strings are checked with IPAddress.TryParse before the model is touched.
        /// The first failure shows a message and returns, so neither address nor the DHCP flag
        /// changes. The parsed address in ip is discarded, and the text is stored exactly as
        /// entered.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress ip;
            if (!IPAddress.TryParse(paramLanIP.Value, out ip) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!IPAddress.TryParse(paramLanSubnet.Value, out ip) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // All three LAN values are assigned and written together even if only one changed,
            // unlike the edge-blend apply, which sends only differences; the DHCP value is not
            // checked.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

            // Write order is IP, subnet, then DHCP, all in one BeginWriteParameter call.
            ProjectorCommand[] commands = new ProjectorCommand[] {ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP};
            _selectedProjector.BeginWriteParameter(commands);
        } 
        #endregion

        #region Apply Control IP
        /// <summary>
        /// Same flow as the LAN apply but for the control interface: both strings must parse as
        /// addresses, then ControlIP, ControlSubnet and ControlDHCP are stored and written together
        /// in that order.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress ip;
            if (!IPAddress.TryParse(paramControlIP.Value, out ip))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!IPAddress.TryParse(paramControlSubnet.Value, out ip))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }
        #endregion

        #region Send TCGD1
        /// <summary>
        /// Copies the eight nudTCGD…1 controls into Tcgd1Data at fixed slots 0–7 (GX, GY, RX, RY,
        /// BX, BY, WX, WY), then writes TCGD1Data once. The array is changed in place, so it must
        /// already hold at least eight elements. Each decimal is narrowed to float, which can drop
        /// digits beyond float precision.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] =(float) nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;

            // One write for the whole table, issued only after all eight slots have been filled.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        } 
        #endregion

        #region Send TCGD2
        /// <summary>
        /// Same slot layout as the TCGD1 send, but it fills Tcgd2Data from the …2 controls and
        /// writes TCGD2Data; the slot order must match the first table.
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
        #endregion

        #region Send MCGD
        /// <summary>
        /// Unlike the TCGD sends, this one asks first. Any answer other than Yes, including closing
        /// the box, returns before McgdData is touched, so a declined send leaves the model
        /// unchanged.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?",
                "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }

            // Same eight-slot order as the TCGD tables, filled from the nudMCGD controls and
            // written with a single MCGDData call.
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

        #region Reset Defaults
        /// <summary>
        /// Only the Yes button of the Yes/No/Cancel prompt resets; No and Cancel both leave
        /// everything as it was.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // we're going to display 'busy text' on the view while the projector resets; this also prevents any parameters
                // from being read whilst resetting.
                _selectedView.BusyText = "Factory Reset...";
                // The view is locked, given LockInterval 40 and time-stamped before FactoryReset
                // is sent, so the lock is already in place when the command goes out.
                _selectedView.Locked = true;
                _selectedView.LockInterval = 40;

                _selectedView.TimeStamp = DateTime.Now;

                // The open panel is disabled only while the Setup category is selected; in other
                // categories it stays enabled. The same lock block appears in the SystemConfig
                // case of Paramater_ValueChanged.
                if (_selectedcategory == CommandCategory.Setup)
                {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                }

                // The reset goes through BeginSendCommand, as lens calibration does, rather than
                // SendCommand.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }
        #endregion

        #region Task Pane Event Handling

        /// <summary>
        /// Shared ValueChanged handler for ParameterControl instances. It maps ctl.Parameter to one
        /// model property, casts ctl.Value to that property's type, and then calls
        /// BeginWriteParameter with the same command. Commands with no case reach default, which
        /// sets ok to false so nothing is written. Any exception from a cast, setter or write is
        /// shown in a message box by the catch, so a failed change writes nothing and the user is told.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is true, every change is ignored: nothing reaches the model
            // or the projector.
            if (_internalChanging)
                return;

            // With no projector selected, the change is dropped silently.
            if (_selectedProjector != null)
            {
                bool ok = true;

                // If sender is not a ParameterControl, ctl is null; reading ctl.Parameter then
                // throws inside the try, and the catch shows it in a message box.
                ParameterControl ctl = sender as ParameterControl;
                try
                {
                    switch (ctl.Parameter)
                    {
                        #region Input
                        // The 2D and 3D input commands both set the same Input property; the write
                        // uses whichever command the control carries.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)ctl.Value;
                            break;
                        #endregion

                        #region Color and Image
                        #region Image
                        #region Test Pattern 
                        // Enum-valued settings cast ctl.Value directly to the enum type; if that
                        // cast fails, the catch shows the error and nothing is written.
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)ctl.Value;
                            break;
                        #endregion
                        #region Image Settings
                        // Integer settings all follow one pattern: unbox ctl.Value as int, assign
                        // it, break, and let the shared write below the switch send it.
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)ctl.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)ctl.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma)ctl.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)ctl.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)ctl.Value;
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)ctl.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)ctl.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)ctl.Value;
                            break;
                        #endregion
                        #region RGB Settings
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)ctl.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)ctl.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)ctl.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)ctl.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)ctl.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)ctl.Value;
                            break;
                        #endregion
                        #region DMD Turn OFF
                        // The DMD flags unbox a bool from the control, so the control must supply
                        // a boolean value.
                        case ProjectorCommand.RedDmd:
                            _selectedProjector.RedDMD = (bool)ctl.Value;
                            break;
                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (bool)ctl.Value;
                            break;
                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (bool)ctl.Value;
                            break;
                        #endregion
                        #endregion

                        #region Other
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)ctl.Value;
                            break;
                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)ctl.Value;
                            break;
                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)ctl.Value;
                            break;
                        #endregion
                        #endregion

                        #region Warp
                        #region Geometry
                        case ProjectorCommand.GeometryEngine:
                            _selectedProjector.GeometryEngine = (GeometryEngine)ctl.Value;
                            break;
                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)ctl.Value;
                            break;
                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)ctl.Value;
                            break;
                        case ProjectorCommand.PinBarrel:
                            _selectedProjector.PinBarrel = (int)ctl.Value;
                            break;

                        #endregion
                        #region 4 Corners
                        // The X and Y of each corner share one case, and the Point is rebuilt from
                        // both param4Corner controls, so changing one axis keeps the other at its
                        // displayed value. Example: ULX set to 12 while ULY shows 5 gives
                        // Corner4UL = (12, 5), and the write then carries Corner4ULX.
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

                        #endregion
                        #region Rotation
                        case ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = (int)ctl.Value;
                            break;
                        #endregion
                        #region Warp Slot
                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (WarpSlot)ctl.Value;
                            break;
                        #endregion
                        #endregion

                        #region 3D
                        #region Setup
                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)ctl.Value;
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            // Worked offset: a control value whose int is 0 is stored as the
                            // FrameMultiplier3D with int value 1, and 2 is stored as 3.
                            FrameMultiplier3D value = (FrameMultiplier3D)ctl.Value;
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)value + 1);  // note: projector indexes from 0, when display indexes from 1, so have to add 1
                            break;
                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)ctl.Value;
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)ctl.Value;
                            break;
                        #endregion
                        #region Sychronisation
                        // note: it is not neccessary to switch off 3d to make adjustments to synch settings; e.g. synch offset, synch polarity, dominance eye.
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)ctl.Value;
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            _selectedProjector.SynchPolarity3D = (SynchPolarity3D)ctl.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)ctl.Value;
                            break;
                        #endregion
                        #endregion

                        #region Lamps
                        // Both lamp-mode commands set one LampMode property.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (int)ctl.Value;
                            break;
                        case ProjectorCommand.LampPower:
                            // Lamp power is only floored, never capped. On Lightning2D or
                            // Lightning3D a request of 50 becomes 60, and on any other model it
                            // becomes 85. A request of 90 stays 90 on either.
                            int power = (int)ctl.Value;
                            if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                            {
                                _selectedProjector.LampPower = Math.Max(power, 60); // min power is 60 for high bright.
                            }
                            else
                            {
                                _selectedProjector.LampPower = Math.Max(power, 85); // min power is 85 for low bright.
                            }

                            break;
                        #endregion

                        #region Inout Config
                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation)ctl.Value;
                            break;
                        #region Digital Input (DVI / HDMI)
                        case ProjectorCommand.DviBoostEq:
                            _selectedProjector.DviBoostEq = (bool)ctl.Value;
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace = (DigitalColorSpace)ctl.Value;
                            break;
                        case ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = (DigitalRange)ctl.Value;
                            break;
                        case ProjectorCommand.DviPort:
                            _selectedProjector.DviPort = (DviPort)ctl.Value;
                            break;
                        #endregion
                        #region Component Video Input (Component YCrCb and RGB only)
                        case ProjectorCommand.ComponentColorSpace:
                            {
                                _selectedProjector.ComponentColorSpace = (ComponentColorSpace)ctl.Value;
                                break;
                            }
                        case ProjectorCommand.ComponentSyncType:
                            {
                                _selectedProjector.ComponentSyncType = (ComponentSyncType)ctl.Value;
                                break;
                            }
                        #endregion
                        #region 3G SDI
                        case ProjectorCommand.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = (Stream3GSDI)ctl.Value;
                            break;
                            #endregion
                        #endregion

                        #region System

                        case ProjectorCommand.Shutter:
                            {
                                // The braces give each case its own local named on. The property
                                // is assigned only when the requested state differs from the
                                // model, but ok stays true, so BeginWriteParameter still sends the
                                // command when the state was already equal.
                                bool on = (bool)ctl.Value;

                                if (on != _selectedProjector.Shutter)
                                {
                                    _selectedProjector.Shutter = on;
                                }
                                break;
                            }
                        case ProjectorCommand.Power:
                            {
                                bool on = (bool)ctl.Value;

                                if (on != _selectedProjector.Power)
                                {
                                    _selectedProjector.Power = on;
                                }
                                break;
                            }
                        // Sets GamutTable; paramGamut_ValueChanged separately refreshes the Color
                        // category.
                        case ProjectorCommand.Gamut:
                            _selectedProjector.GamutTable = (Gamut)ctl.Value;
                            break;

                        case ProjectorCommand.FormatterPattern:
                            _selectedProjector.FormatterPattern = (FormatterPattern)ctl.Value;
                            break;


                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)ctl.Value;
                            break;
                        #endregion

                        #region Edge Blend
                        #region Basic
                        // The basic per-side blend widths go to EdgeBlendL/T/R/B; array size and
                        // position are sent by buttonEBApplyDimensions_Clicked instead.
                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendL = (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (int)ctl.Value;
                            break;
                        #endregion

                        #region Advanced
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (int)ctl.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (int)ctl.Value;
                            break;
                        // As with the four corners, both axes of each reduced BLU point are
                        // rebuilt from the paramEBBLUR controls, so the axis that was not changed
                        // keeps its displayed value.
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
                        #endregion

                        #region Curve
                        // The curve type is written here; paramEBCurveType_ValueChanged also
                        // refreshes the EdgeBlend category.
                        case ProjectorCommand.EdgeBlendBlending:
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)ctl.Value;
                            break;
                        #endregion
                        #endregion

                        #region VGA
                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (bool)ctl.Value;
                            break;
                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (int)ctl.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)ctl.Value;
                            break;
                        #endregion

                        #region Overscan/PIP
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)ctl.Value;
                            break;
                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInput)ctl.Value;
                            break;
                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (PipMode)ctl.Value;
                            break;
                        case ProjectorCommand.PipSize:
                            _selectedProjector.PipSize = (PipSize)ctl.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)ctl.Value;
                            break;
                        case ProjectorCommand.PipHPosition:
                            _selectedProjector.PipHposition = (int)ctl.Value;
                            break;
                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (int)ctl.Value;
                            break;
                        #endregion

                        #region Sharpness/NR/CCS
                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (int)ctl.Value;
                            break;
                        case ProjectorCommand.LumaSharpness:
                            _selectedProjector.LtiLevel = (LumaSharpness)ctl.Value;
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            _selectedProjector.CtiLevel = (ChromaSharpness)ctl.Value;
                            break;
                        case ProjectorCommand.RecursiveNR:
                            _selectedProjector.TrnrLevel = (RecursiveNR)ctl.Value;
                            break;
                        case ProjectorCommand.MosquitoNR:
                            _selectedProjector.MnrLevel = (MosquitoNR)ctl.Value;
                            break;
                        case ProjectorCommand.CCSEnabled:
                            _selectedProjector.CcsEnabled = (bool)ctl.Value;
                            break;
                        #endregion

                        #region Laser
                        case ProjectorCommand.Latency:
                            _selectedProjector.Latency = (Latency)ctl.Value;
                            break;
                        case ProjectorCommand.SCurvePower:
                            _selectedProjector.ScurvePower = (int)ctl.Value;
                            break;
                        #endregion

                        #region Setup
                        #region System Config
                        // SystemConfig locks the view with "Rebooting..." in the same way as a
                        // factory reset. The lock is set inside the case, before the shared
                        // BeginWriteParameter call after the switch, so the view is locked before
                        // the write is requested.
                        case ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig)ctl.Value;

                            // we're going to display 'rebooting' text on the view while the projector re-aligns; this also prevents any parameters
                            // from being read whilst this occurs.
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;

                            _selectedView.TimeStamp = DateTime.Now;

                            // As in the factory reset, the selected panel is disabled only when
                            // the Setup category is current.
                            if (_selectedcategory == CommandCategory.Setup)
                            {
                                panelGroupContainer.SelectedPanel.Enabled = false;
                            }

                            break; 
                        #endregion

                        #region Z Position and Size
                        case ProjectorCommand.SizePosEnable:
                            _selectedProjector.SizePosistionEnable = (bool)ctl.Value;
                            break;
                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)ctl.Value;
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (bool)ctl.Value;
                            break;
                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (int)ctl.Value;
                            break;
                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (int)ctl.Value;
                            break;
                        #endregion

                        #region Image Blanking
                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (bool)ctl.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (int)ctl.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (int)ctl.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (int)ctl.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (int)ctl.Value;
                            break;

                            #endregion
                        #region Remote Control
                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (int)ctl.Value;
                            break;
                        #endregion
                        #endregion

                        #region Color
                        #region Color Compensation
                        case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)ctl.Value;
                            break;
                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (int)ctl.Value;
                            break;
                        #endregion
                        #region Heating Control

                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (bool)ctl.Value;
                            break;
                        #endregion
                        #endregion

                        // Unmapped commands fall through to here: ok goes false, no write is
                        // requested and no error is shown.
                        default:
                            ok = false;
                            break;
                    }

                    // Only mapped commands reach the write. It always uses ctl.Parameter, so
                    // shared cases such as corner X and Y send the specific axis command that
                    // changed.
                    if (ok)
                    {
                        _selectedProjector.BeginWriteParameter(ctl.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// The edge-blend dimension controls only refresh the EdgeBlend category; their values
        /// reach the projector when buttonEBApplyDimensions_Clicked runs.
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
        /// Order: the Input category is refreshed first, then ResetCategoryCache is called on the
        /// selected projector, and for 3D projectors a warning is shown when the new input is
        /// MainDVI, SubHDMI or DualPipe.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            // need to update the input & test pattern panels here since switching inputs disables output.
            UpdateTaskPaneUI(CommandCategory.Input);

            _selectedProjector.ResetCategoryCache();

            if (_selectedProjector.Is3DProjector)
            {
                // paramInput.Value is cast to Input3D only when Is3DProjector is true; the message
                // is informational and does not undo the input change.
                Input3D input = (Input3D)paramInput.Value;
                if (input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe)
                {
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Refreshes the Warp category only; nothing is written to the projector here.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        /// <summary>
        /// Refreshes the SystemConfig category only; the value itself goes out through the
        /// SystemConfig case of Paramater_ValueChanged.
        /// </summary>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        /// <summary>
        /// Refreshes the Color category only; the gamut value itself is handled by the Gamut case
        /// in Paramater_ValueChanged.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            // need to update the edge blend grid categorys to reflect any necessary parameter changes
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Enabling size and position, and the aspect lock below, both refresh the SizePosition
        /// category only.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// Refreshes the Lamps category only; nothing is written here.
        /// </summary>
        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }


        #endregion

    }

}
