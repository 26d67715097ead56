/*
 * Routes user actions on the control panel to the projector held in _selectedProjector, using
 * settings from _appSettings. Lens buttons send commands at once: held buttons start a move on
 * MouseDown, and every release or stop button sends LensStop, while nudges, memories and
 * calibration send single commands. Apply buttons validate or compare the entered values, store
 * them on the projector object and then pass the matching ProjectorCommand values to
 * BeginWriteParameter. Paramater_ValueChanged does the same per control for most settings and
 * skips all work while _internalChanging is set. The remaining ValueChanged handlers call
 * UpdateTaskPaneUI so dependent controls follow the new value, and factory reset and system
 * configuration changes also lock _selectedView.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury8002D
{
    /// <summary>
    /// Control panel, view
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Event handlers

        // Zoom, buttons
        void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            // Stop
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Starts focus moving toward near while the button is held. The shared buttonFocus_MouseUp
        /// handler sends LensStop on release, so focus runs only while the mouse button stays down.
        /// No null check is made, so a projector must already be selected.
        /// </summary>
        void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            // Near
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Mirror of the near handler. Focus far begins on MouseDown with no speed argument, and
        /// the same focus MouseUp handler ends it.
        /// </summary>
        void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            // Far
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Sends the same LensStop that every release handler in this panel uses, so one command
        /// halts focus, zoom and lens shift alike.
        /// </summary>
        void buttonFocusStop_Click(object sender, System.EventArgs e)
        {
            // Stop
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Fires on release of either focus button and ends the motion started in MouseDown.
        /// Without it, focus would keep moving after release until a stop button was clicked.
        /// </summary>
        void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            // Stop
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Sends the same LensStop as the zoom release handler, as a one-click stop.
        /// </summary>
        void buttonZoomStop_Click(object sender, System.EventArgs e)
        {
            // Stop
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Sent on its own and unconditionally. buttonLensCalibrate_Click can send the same
        /// command, but only when its settings flag is on.
        /// </summary>
        void buttonZoomCalibrate_Click(object sender, System.EventArgs e)
        {
            // Zoom calibrate
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        /// <summary>
        /// Same as zoom calibrate, but for focus. It always sends, unlike the settings-gated call
        /// in buttonLensCalibrate_Click.
        /// </summary>
        void buttonFocusCalibrate_Click(object sender, System.EventArgs e)
        {
            // Focus calibrate
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        /// <summary>
        /// A nudge is one step per click. The step size is read from _appSettings.LensNudgeSize at
        /// click time, so a change in the lens settings applies to the next nudge. No stop is sent
        /// afterwards, unlike the held-button moves below.
        /// </summary>
        void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            // Nudge up
            _selectedProjector.SendCommand(ProjectorCommand.NudgeUp,
                                           _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Same step size as the other nudges; only the direction command differs.
        /// </summary>
        void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            // Nudge left
            _selectedProjector.SendCommand(ProjectorCommand.NudgeLeft,
                                           _appSettings.LensNudgeSize);
        }

        void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            // Nudge right
            _selectedProjector.SendCommand(ProjectorCommand.NudgeRight,
                                           _appSettings.LensNudgeSize);
        }

        void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            // Nudge down
            _selectedProjector.SendCommand(ProjectorCommand.NudgeDown,
                                           _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Sends LensCentre with no argument and no stop afterwards.
        /// </summary>
        void buttonLensCentre_Click(object sender, EventArgs e)
        {
            // Move to center
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        void buttonLensStop_Click(object sender, EventArgs e)
        {
            // Stop
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Held-button shift. The move starts here at _appSettings.LensMoveSpeed and continues
        /// until buttonLensUp_MouseUp sends LensStop. The speed is read on each press, so an edit
        /// in the lens settings takes effect on the next press.
        /// </summary>
        void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            // Up
            _selectedProjector.SendCommand(ProjectorCommand.LensUp,
                                           _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Same held-button pattern as up. Its own MouseUp handler below sends the stop.
        /// </summary>
        void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            // Left
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft,
                                           _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Same held-button pattern, ended by buttonLensRight_MouseUp.
        /// </summary>
        void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            // Right
            _selectedProjector.SendCommand(ProjectorCommand.LensRight,
                                           _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Same held-button pattern, ended by buttonLensDown_MouseUp.
        /// </summary>
        void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            // Down
            _selectedProjector.SendCommand(ProjectorCommand.LensDown,
                                           _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Click stop for lens shift. It sends the identical LensStop used on release.
        /// </summary>
        void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            // Stop
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Each direction has its own release handler, but all of them send the same LensStop. The
        /// command names no direction.
        /// </summary>
        void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
        {
            // Stop
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        void buttonLensLeft_MouseUp(object sender, MouseEventArgs e)
        {
            // Stop
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        void buttonLensRight_MouseUp(object sender, MouseEventArgs e)
        {
            // Stop
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        void buttonLensDown_MouseUp(object sender, MouseEventArgs e)
        {
            // Stop
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }


        /// <summary>
        /// Calls DisplayLensSettings on the same _appSettings object that supplies LensMoveSpeed,
        /// LensNudgeSize and the LensCalibrate flags. Edits made there change what the other lens
        /// buttons send.
        /// </summary>
        void buttonLensSettings_Click(object sender, EventArgs e)
        {
            // Show lens settings dialog
            _appSettings.DisplayLensSettings();
        }


        /// <summary>
        /// Sends up to three commands in the fixed order focus, zoom, centre, each gated by its own
        /// flag in _appSettings. For example, with LensCalibrateFocus false and the other two true,
        /// only CalibrateZoom and then LensCenter are sent. With all three false, nothing is sent
        /// and no message appears.
        /// </summary>
        void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            // Calibrate all required lens functions
            if (_appSettings.LensCalibrateFocus)
            {
                // Uses BeginSendCommand rather than SendCommand. The next flag is checked as soon
                // as this call returns.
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
        /// The slot comes from nudLensMemory. Casting its decimal Value to int drops any fraction,
        /// so 3.0 becomes slot 3. Recall reads the same field, so save and recall target the same
        /// slot only while the field is left unchanged.
        /// </summary>
        void buttonLensSave_Click(object sender, EventArgs e)
        {
            // Lens save
            int lensMemoryNo = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, lensMemoryNo);
        }

        /// <summary>
        /// Reads the slot the same way as save and sends it as the argument of LensRecall.
        /// </summary>
        void buttonLensRecall_Click(object sender, EventArgs e)
        {
            // Lens recall
            int lensMemoryNo = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, lensMemoryNo);
        }

        /// <summary>
        /// Queues only the array values that differ from those stored on the projector object,
        /// updating each stored value as it goes. Example: height 2 and width 2 are stored and the
        /// user sets width to 3; only ArrayWidth is stored and queued. If nothing differs, the list
        /// stays empty and nothing is sent, not even BlankLock.
        /// </summary>
        void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            List<ProjectorCommand> commandList = new List<ProjectorCommand>();
            // The new value is assigned before its command is queued, so the projector object
            // already holds every changed value by the time BeginWriteParameter is called.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                commandList.Add(ProjectorCommand.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                commandList.Add(ProjectorCommand.ArrayWidth);
            }

            // Horizontal position follows the same compare, store and queue rule as height and
            // width.
            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                commandList.Add(ProjectorCommand.ArrayHSet);
            }

            // Vertical position is checked last, so when it changed it is the last entry in the
            // list.
            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                commandList.Add(ProjectorCommand.ArrayVSet);
            }

            if (commandList.Count > 0)
            {
                // Edge blend positioning changed, send it only when the user hits apply.
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                // All changed values go in one BeginWriteParameter call, in the order height,
                // width, H position, V position. BlankLock "on" is sent before it, and "off" is
                // sent as soon as this call returns.
                _selectedProjector.BeginWriteParameter(commandList.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }


        /// <summary>
        /// Validates both addresses before touching the projector object. A bad entry leaves LanIP,
        /// LanSubnet and LanDHCP unchanged and writes nothing. The output variable only serves as
        /// the TryParse target; the text in the control is what gets stored.
        /// </summary>
        void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // Apply all LAN parameter changes to the projector
            IPAddress output;

            // Checked first. If the IP is invalid, the subnet is never checked and only this
            // message is shown.
            if (!IPAddress.TryParse(paramLanIP.Value, out output) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.",
			"Error",
			MessageBoxButtons.OK,
			MessageBoxIcon.Exclamation);
                return;
            }

            // Runs only after the IP has passed. An empty subnet field fails TryParse and stops
            // here.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out output) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.",
			"Error",
			MessageBoxButtons.OK,
			MessageBoxIcon.Exclamation);
                return;
            }

            // The DHCP value is taken as is, with no check. All three values are stored before the
            // write is started.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

            // All three LAN parameters are written together, even if only one of them was edited.
            ProjectorCommand[] cmds = new ProjectorCommand[] 
				{ 
					ProjectorCommand.LanIP,
					ProjectorCommand.LanSubnet,
					ProjectorCommand.LanDHCP,
                };

            _selectedProjector.BeginWriteParameter(cmds);
        }


        /// <summary>
        /// Same validate, store, then write sequence as buttonApplyLan_Clicked, but for the Control
        /// fields. Applying one leaves the other's fields on the projector object as they were.
        /// </summary>
        void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            // Apply all control parameter changes to the projector
            IPAddress output;

            if (!IPAddress.TryParse(paramControlIP.Value, out output))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.",
			"Error",
			MessageBoxButtons.OK,
			MessageBoxIcon.Exclamation);
                return;
            }

            if (!IPAddress.TryParse(paramControlSubnet.Value, out output))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.",
			"Error",
			MessageBoxButtons.OK,
			MessageBoxIcon.Exclamation);
                return;
            }

            // Stored only after both checks pass, so a rejected entry never reaches ControlIP or
            // ControlSubnet.
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            // The three control parameters are always written as a group, in this order.
            ProjectorCommand[] cmds = new ProjectorCommand[] 
				{ 
					ProjectorCommand.ControlIP,
					ProjectorCommand.ControlSubnet,
					ProjectorCommand.ControlDHCP,
				};

            _selectedProjector.BeginWriteParameter(cmds);
        }

        /// <summary>
        /// Copies eight values into Tcgd1Data by fixed index: nudTCGDGX1 and nudTCGDGY1 to 0 and 1,
        /// RX1 and RY1 to 2 and 3, BX1 and BY1 to 4 and 5, WX1 and WY1 to 6 and 7. Each decimal is
        /// cast to float, so digits beyond float precision are dropped. Tcgd1Data must hold at
        /// least eight elements, or the first out-of-range index throws here.
        /// </summary>
        void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;

            // The array is filled in place and only then written. If a cast or index throws
            // partway, the write is never reached.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        /// <summary>
        /// Same index layout as btnSendTCGD1_Click, using the controls ending in 2, Tcgd2Data and
        /// TCGD2Data. Sending one table leaves the other unchanged on the projector object.
        /// </summary>
        void btnSendTCGD2_Click(object sender, EventArgs e)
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
        /// Unlike the TCGD handlers, this one asks for confirmation first. Any answer but Yes
        /// returns before McgdData is touched.
        /// </summary>
        void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Apply the MCGD changes to the projector
            if (DialogResult.Yes != MessageBox.Show(
                "Are you sure you want to modify the MCGD for this projector?",
                "Modify MCGD",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning))
            {
                return;
            }
            // Same index layout as the TCGD tables: nudMCGDGX and nudMCGDGY go to 0 and 1, through
            // nudMCGDWX and nudMCGDWY at 6 and 7.
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;

            // One write sends the whole eight-value table under MCGDData.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }

        void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // A three-way prompt. Only Yes proceeds; No and Cancel both leave the projector
            // untouched.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?",
                "Reset Defaults",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // BusyText, Locked, a LockInterval of 40 and a TimeStamp of now are set together
                // before the reset goes out. The SystemConfig case in Paramater_ValueChanged sets
                // the same group.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 40;
                _selectedView.TimeStamp = DateTime.Now;
                // The selected panel is disabled only when the Setup category is showing. In other
                // categories, panelGroupContainer is left as it is.
                if (_selectedcategory == CommandCategory.Setup)
                {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                }
                // Sent last, after the view lock, so the view is already marked busy when the
                // command is issued.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }

        /// <summary>
        /// Shared ValueChanged handler for parameter controls. It keys on the control's Parameter,
        /// copies pc.Value into the matching property on _selectedProjector, then writes that one
        /// parameter. The cast in each case must match the value type the control holds.
        /// </summary>
        void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // Returns at once while _internalChanging is true, so no value changed on a control
            // during that time is written to the projector.
            if (_internalChanging)
                return;
            // When parameter is changed by user, update projector
            if (_selectedProjector != null)
            {
                // Stays true for every listed command. Only the default branch clears it, so
                // unlisted commands store nothing and send nothing.
                bool writeValue = true;
                // Get the parameter control being changed
                ParameterControl pc = sender as ParameterControl;

                // Any exception in this block, whether from a cast, from pc being null when the
                // sender is not a ParameterControl, or from a setter, is caught below. That
                // change is then not written, and the error is shown to the user.
                try
                {
                    switch (pc.Parameter)
                    {
                        // Both input commands set the single Input property from an int.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)pc.Value;

                            break;

                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)pc.Value;

                            break;
                        // Picture values from here through BlueGain are plain int or enum casts of
                        // the control value. This handler applies no range check to them.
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
                        // The three DMD switches are stored as booleans, one property per colour.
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
                            _selectedProjector.GeometryEngine = (GeometryEngine)pc.Value;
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

                        // Either axis of a corner rebuilds the whole Point from both the X and the
                        // Y control rather than from pc.Value, so the other axis keeps its current
                        // control value. Example: changing param4CornerULX to 12 while
                        // param4CornerULY shows 5 stores Point(12, 5) in Corner4UL.
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            _selectedProjector.Corner4UL = new Point(param4CornerULX.Value,
                                                                     param4CornerULY.Value);
                            break;
                        case ProjectorCommand.Corner4URX:
                        case ProjectorCommand.Corner4URY:
                            _selectedProjector.Corner4UR = new Point(param4CornerURX.Value,
                                                                     param4CornerURY.Value);
                            break;
                        case ProjectorCommand.Corner4LLX:
                        case ProjectorCommand.Corner4LLY:
                            _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value,
                                                                     param4CornerLLY.Value);
                            break;
                        case ProjectorCommand.Corner4LRX:
                        case ProjectorCommand.Corner4LRY:
                            _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value,
                                                                     param4CornerLRY.Value);
                            break;

                        case ProjectorCommand.Rotation:
                            _selectedProjector.Rotation = (int)pc.Value;
                            break;
                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (WarpSlot)pc.Value;

                            break;

                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)pc.Value;
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            // The stored value is one above the control's value: the enum is cast
                            // to int, 1 is added, and the result is cast back. Example: a control
                            // value whose underlying integer is 0 is stored as 1, and 2 is stored
                            // as 3.
                            FrameMultiplier3D mult = (FrameMultiplier3D)pc.Value;
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)(((int)mult) + 1);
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

                        // Both lamp mode commands set the one LampMode property.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (int)pc.Value;
                            break;
                        // Lamp power has a floor that depends on the model: 60 for Lightning2D and
                        // Lightning3D, 85 otherwise. Lower values are raised to the floor and
                        // higher ones are kept. Example: 50 becomes 60 on a Lightning3D and 85 on
                        // other models, while 90 stays 90. The control itself is not updated here.
                        case ProjectorCommand.LampPower:
                            {
                                int power = (int)pc.Value;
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
                            }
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
                        // Assigns only when the new value differs. writeValue still stays true, so
                        // BeginWriteParameter runs even when the shutter state was already the
                        // same.
                        case ProjectorCommand.Shutter:
                            bool newShutter = (bool)pc.Value;
                            if (newShutter != _selectedProjector.Shutter)
                            {
                                _selectedProjector.Shutter = newShutter;
                            }
                            break;
                        // Same compare-then-assign as Shutter, and the write below still follows.
                        case ProjectorCommand.Power:
                            bool newPower = (bool)pc.Value;
                            if (newPower != _selectedProjector.Power)
                            {
                                _selectedProjector.Power = newPower;
                            }
                            break;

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

                        // As with the corners, each reduced point is rebuilt from its own X and Y
                        // control pair. Example: paramEBBLURTLX1 at 4 and paramEBBLURTLY1 at 9
                        // give Point(4, 9).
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
                        case ProjectorCommand.SystemConfig:
                            // Reboot the projector on 2 screen mode change
                            _selectedProjector.SystemConfig = (SystemConfig)pc.Value;
                            // The value is stored first, then the view is locked as a factory
                            // reset does. The lock is in place before the write below is issued.
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;
                            // The Setup panel is disabled only when that category is showing, the
                            // same as in the reset handler.
                            if (_selectedcategory == CommandCategory.Setup)
                            {
                                panelGroupContainer.SelectedPanel.Enabled = false;
                            }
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
                        // Commands not listed here leave the projector object unchanged and skip
                        // the write.
                        default:
                            writeValue = false;
                            break;
                    }

                    // One write per change, keyed by pc.Parameter. For corner and reduced-point
                    // pairs, that is whichever X or Y command fired, even though the whole Point
                    // was stored.
                    if (writeValue)
                    {
                        // We have changed something, send the new value over
                        _selectedProjector.BeginWriteParameter(pc.Parameter);
                    }
                }
                catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            }
        }

        /// <summary>
        /// Array position and size changes only refresh the edge-blend pane. Nothing is sent until
        /// buttonEBApplyDimensions_Clicked compares and writes them.
        /// </summary>
        void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Runs in a set order: the input pane is refreshed, then the projector's category cache is
        /// reset, and only on a 3D projector is the new input checked for the warning.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, System.EventArgs e)
        {
            // In case input change affects PIP controls...
            UpdateTaskPaneUI(CommandCategory.Input);

            // Reset the category cache, as an input change affects other settings
            _selectedProjector.ResetCategoryCache();

            if (_selectedProjector.Is3DProjector)
            {
                // paramInput.Value is read as Input3D only after Is3DProjector is confirmed. On
                // other projectors there is no cast and no warning.
                Input3D selectedInput3D = (Input3D)paramInput.Value;
                if (selectedInput3D == Input3D.MainDVI ||
                    selectedInput3D == Input3D.SubHDMI ||
                    selectedInput3D == Input3D.DualPipe)
                {
                    // Only informs the user. The chosen input is not reverted, and the handler
                    // returns normally after OK.
                    MessageBox.Show(
                        "Warning: Edge blend and PIP mode are not available using this input.",
                        "Input",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
        }

        internal void paramWarpMode_ValueChanged(object sender, System.EventArgs e)
        {
            // Refreshes the Warp pane, so controls that depend on the warp mode follow the new
            // value.
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the SystemConfig pane. The value itself is written, with the view lock, by
            // Paramater_ValueChanged.
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes the Color pane after a gamut change.
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            // The curve type only refreshes the edge-blend pane here.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            // Need to update since we will enable/disable some setting controls based on this one
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            // Need to update since we will enable/disable some setting controls based on this one
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            // Need to update since we will enable/disable some setting controls based on this one
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            // Need to update since we will enable/disable some setting controls based on this one
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        #endregion

    }
}
