/*
 * Turns the panel's buttons and parameter controls into commands for the projector object held in
 * _selectedProjector. One-shot actions such as calibrate, centre, nudge and memory save or recall
 * send a single command. Held lens moves pair a MouseDown start with a MouseUp LensStop, so the
 * lens moves only while the button is pressed. Grouped settings (array dimensions, LAN and control
 * addresses, gamut tables) are first copied into the projector object's properties and then pushed
 * by BeginWriteParameter, which is given the command identifiers to send. Most single settings go
 * through Paramater_ValueChanged, which maps the sending control's Parameter to one property and
 * writes only that one. The remaining ValueChanged handlers just ask UpdateTaskPaneUI to refresh
 * one category; apart from Paramater_ValueChanged, every handler assumes _selectedProjector is not
 * null.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
#endregion

namespace DRATEREX.Projector.Model.Titan6602D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
//////////////////////////////////////////////////////////////////////////////////
/// Lens Control Events
//////////////////////////////////////////////////////////////////////////////////

        #region Events

        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the zoom button sends LensStop, the same command every handler in this
            // region uses to end any lens motion.
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Focus runs only while the button is held: MouseDown starts it, and buttonFocus_MouseUp
        /// or buttonFocusStop_Click sends LensStop to end it.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Same as focus near, in the opposite direction; it is ended by the same LensStop
        /// handlers.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Explicit stop button for focus, for when a release was missed; it sends the same
        /// LensStop as the MouseUp handlers.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Shared release handler for both focus buttons; without it, focus motion started on
        /// MouseDown would keep running.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Explicit stop for zoom, identical in effect to releasing the zoom button.
        /// </summary>
        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Starts zoom calibration at once with a blocking SendCommand, unlike the combined
        /// calibrate button, which uses BeginSendCommand.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        /// <summary>
        /// Starts focus calibration on its own, whatever the lens calibrate flags in _appSettings
        /// say.
        /// </summary>
        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        /// <summary>
        /// Nudges are single clicks that send a fixed step. _appSettings.LensNudgeSize is read on
        /// every click, so a new value chosen in the lens settings applies to the next nudge.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Same nudge as above, to the left, with the same step size.
        /// </summary>
        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Same nudge as above, to the right, with the same step size.
        /// </summary>
        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Same nudge as above, downwards, with the same step size.
        /// </summary>
        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Sends the LensCentre command with no argument; it is a one-shot action, not a held move.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        /// <summary>
        /// General lens stop button; it ends any motion started by the held move, focus or zoom
        /// buttons.
        /// </summary>
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Held move: MouseDown starts the lens moving up at _appSettings.LensMoveSpeed, and
        /// buttonLensUp_MouseUp sends LensStop on release.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Held move to the left at the configured speed; it is ended by buttonLensLeft_MouseUp.
        /// </summary>
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Held move to the right at the configured speed; it is ended by buttonLensRight_MouseUp.
        /// </summary>
        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Held move downwards at the configured speed; it is ended by buttonLensDown_MouseUp.
        /// </summary>
        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Stop button in the move group; it sends the same LensStop as the release handlers.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Each direction button has its own release handler, and all of them send the same
        /// LensStop.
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
        /// Opens the lens settings held in _appSettings. The nudge size, move speed and calibrate
        /// flags are read again on each later click, so changes apply at once.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Combined calibration sends up to three commands, each gated by its own flag in
        /// _appSettings. They go out in a fixed order: focus, zoom, then centre. If all three flags
        /// are false, the click sends nothing.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus)
            {
                // BeginSendCommand returns without waiting, so the next command may be issued
                // while this calibration is still running on the projector.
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
        /// The memory slot comes from nudLensMemory, so its Minimum and Maximum limit the slot
        /// range. The decimal Value is cast to Int32, which drops any fraction; for example 3
        /// becomes slot 3.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            var slot = (Int32)nudLensMemory.Value;
            // Saves the current lens position into that slot; buttonLensRecall_Click reads the
            // same control, so save and recall always use the slot number on screen.
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, slot);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            // Recalls the lens position stored in the slot now shown in nudLensMemory.
            var slot = (Int32)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, slot);
        }
        #endregion

//////////////////////////////////////////////////////////////////////////////////
/// EDGE BLEND
//////////////////////////////////////////////////////////////////////////////////

        #region Edge Blend

        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            // Collects the command for each array setting whose control value differs from the
            // projector object, so unchanged settings are not sent again.
            var list = new List<ProjectorCommand>();

            // Example: if the control shows height 2 and the projector object holds 1, the
            // property is set to 2 and ArrayHeight is queued. If both hold 2, nothing is queued
            // for height.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                // The property is updated before the write, because BeginWriteParameter is given
                // only command identifiers and takes the values from the projector object.
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                list.Add(ProjectorCommand.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                list.Add(ProjectorCommand.ArrayWidth);
            }

            // The horizontal and vertical position use the same compare, assign and queue pattern
            // as the array size.
            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                list.Add(ProjectorCommand.ArrayHSet);
            }

            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                list.Add(ProjectorCommand.ArrayVSet);
            }

            // If nothing changed, the method returns without touching the projector, and no blank
            // lock is sent.
            if (list.Count > 0)
            {
                // The queued writes are issued in one call, between a BlankLock "on" and a
                // BlankLock "off" command sent in that order. Size and position values therefore
                // reach the projector together, inside the blank lock.
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(list.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }
        #endregion

//////////////////////////////////////////////////////////////////////////////////
/// LAN/Control Settings Events
//////////////////////////////////////////////////////////////////////////////////

        #region LAN/Control Settings Events

        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // ipAddress is only the out target for TryParse and its parsed value is discarded; the
            // projector is given the original strings from the controls.
            IPAddress ipAddress;
            if (!IPAddress.TryParse(paramLanIP.Value, out ipAddress) || paramLanIP.Value.Split('.').Length != 4)
            {
                // On the first invalid entry a warning is shown and the method returns before any
                // property is assigned, so the projector object keeps its old values.
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The subnet string is checked with the same address parser as the IP address.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out ipAddress) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // All three LAN values are assigned and written together every time, even if only one
            // changed, unlike the edge blend apply, which writes only changed values.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            // The DHCP value is taken as shown and is not validated; it is written along with the
            // IP address and subnet.
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

            var cmds = new[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            _selectedProjector.BeginWriteParameter(cmds);
        }

        /// <summary>
        /// Same validate-then-write sequence as the LAN apply, for the control interface properties
        /// and commands.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress ipAddress;
            // Validation stops at the first invalid entry with a warning, leaving the control
            // properties unchanged.
            if (!IPAddress.TryParse(paramControlIP.Value, out ipAddress))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramControlSubnet.Value, out ipAddress))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The properties are set before the write, because BeginWriteParameter reads the
            // values from the projector object.
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            // All three control commands are written as one batch, whether or not each value
            // changed.
            var cmds = new[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            _selectedProjector.BeginWriteParameter(cmds);
        }
        #endregion

//////////////////////////////////////////////////////////////////////////////////
/// COLOR TCGD EVENTS
//////////////////////////////////////////////////////////////////////////////////

        #region Color/Color Gamut Events
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // Eight colour gamut values are copied into the existing Tcgd1Data array in a fixed
            // slot order: GX, GY, RX, RY, BX, BY, WX, WY, as the control names give them. The
            // array must hold at least eight entries. Each decimal is cast to float, so digits
            // beyond float precision are lost.
            _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            // The whole table is sent with one command, after all eight entries have been filled.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        /// <summary>
        /// Same slot order and single write as table 1, for Tcgd2Data and the TCGD2Data command.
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
        /// The MCGD table is the only gamut table here that needs a confirmation before it is sent.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            DialogResult MessageResult = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Any answer other than Yes returns before McgdData is touched, so declining leaves
            // both the projector and the cached array unchanged.
            if (MessageResult != DialogResult.Yes)
            {
                return;
            }

            // The slot order (GX, GY, RX, RY, BX, BY, WX, WY) matches the TCGD handlers, so all
            // three tables are laid out the same way.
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

        #region Setup Tab Events

        /// <summary>
        /// Only a Yes answer starts the reset; No and Cancel both leave everything as it was.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            DialogResult MessageResult = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
            if (MessageResult == DialogResult.Yes)
            {
                // The view is marked busy and locked for 40 seconds, counted from TimeStamp,
                // before the reset command is sent. The lock is therefore already in place while
                // the projector restarts.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 40; // sec
                _selectedView.TimeStamp = DateTime.Now;

                // The selected panel is disabled only when the Setup category is the one on show;
                // otherwise the view lock alone applies.
                if (_selectedcategory == CommandCategory.Setup)
                {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                }

                // BeginSendCommand returns at once, so the handler exits while the reset is still
                // running on the projector.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }

        #endregion

//////////////////////////////////////////////////////////////////////////////////
/// General Projector Events
//////////////////////////////////////////////////////////////////////////////////

        #region Parameter Mugic!

        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is set, value changes are ignored, so control updates made
            // while the flag is set are never written back to the projector.
            if (_internalChanging)
            {
                return;
            }

            // With no projector selected, the change is dropped and no error is shown.
            if (_selectedProjector != null)
            {
                var success = true;
                // The sender is cast with as. If it is not a ParameterControl, param is null and
                // the switch throws; the catch below shows that, and nothing is written.
                var param = sender as ParameterControl;

                try
                {
                    // Each case copies the control's value into one projector property. The shared
                    // BeginWriteParameter call after the switch then sends that property, using
                    // the control's own Parameter as the command.
                    switch (param.Parameter)
                    {
                        // The 2D and 3D input controls both set the same Input property as an int.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)param.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            // Enum-valued settings cast the control's boxed Value straight to the
                            // property's enum type. If the boxed type does not match, the cast
                            // throws and the catch below shows it and skips the write.
                            _selectedProjector.TestPattern = (TestPattern)param.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)param.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)param.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma)param.Value;
                            break;
                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)param.Value;
                            break;
                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)param.Value;
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)param.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)param.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)param.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)param.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)param.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift= (int)param.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)param.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)param.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)param.Value;
                            break;
                        case ProjectorCommand.RedDmd:
                            _selectedProjector.RedDMD = (bool)param.Value;
                            break;
                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (bool)param.Value;
                            break;
                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (bool)param.Value;
                            break;
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)param.Value;
                            break;
                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (Int32)param.Value;
                            break;
                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (Int32)param.Value;
                            break;
                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (Int32)param.Value;
                            break;
                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (Int32)param.Value;
                            break;
                        case ProjectorCommand.GeometryEngine:
                            _selectedProjector.GeometryEngine = (GeometryEngine)param.Value;
                            break;
                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)param.Value;
                            break;
                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)param.Value;
                            break;
                        case ProjectorCommand.PinBarrel:
                            _selectedProjector.PinBarrel = (int)param.Value;
                            break;
                        // A change to either the X or the Y control rebuilds the whole corner
                        // Point from both controls, not from param.Value. Both coordinates of that
                        // corner are therefore always set together.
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
                            _selectedProjector.Rotation = (int)param.Value;
                            break;
                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (WarpSlot)param.Value;
                            break;
                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)param.Value; 
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            // The control's enum value is shifted by one before it is stored. For
                            // example, a control value of 2 is stored as FrameMultiplier3D value
                            // 3.
                            FrameMultiplier3D val = (FrameMultiplier3D)param.Value;
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)val + 1);
                            break;
                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)param.Value; 
                            break;
                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)param.Value;
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)param.Value;
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            _selectedProjector.SynchPolarity3D = (SynchPolarity3D)param.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)param.Value; 
                            break;    
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (int)param.Value; 
                            break;
                        case ProjectorCommand.LampPower:
                            // Lamp power has a lower limit that depends on the model: at least 60
                            // for Lightning2D and Lightning3D, at least 85 for all others. For
                            // example, 50 becomes 60 or 85 and 90 stays 90. There is no upper
                            // limit here.
                            int PowerVal = (int)param.Value;
                            if ((_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D))
                            {
                                _selectedProjector.LampPower = Math.Max(PowerVal, 60);
                            }
                            else
                            {
                               _selectedProjector.LampPower = Math.Max(PowerVal, 85);
                            }
                            break;
                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation)param.Value;
                            break;
                        case ProjectorCommand.DviBoostEq:
                            _selectedProjector.DviBoostEq = (bool)param.Value;
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace = (DigitalColorSpace)param.Value;
                            break;
                        case ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = (DigitalRange)param.Value;
                            break;
                        case ProjectorCommand.DviPort:
                            _selectedProjector.DviPort = (DviPort)param.Value;
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace = (ComponentColorSpace)param.Value;
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            _selectedProjector.ComponentSyncType = (ComponentSyncType)param.Value;
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = (Stream3GSDI)param.Value;
                            break;
                        case ProjectorCommand.Shutter:
                            // The property is set only when the requested shutter state differs
                            // from the current one. BeginWriteParameter after the switch still
                            // runs either way, because success stays true.
                            bool ShutterEnabled = (bool)param.Value;
                            if (ShutterEnabled != _selectedProjector.Shutter)
                            {
                                _selectedProjector.Shutter = ShutterEnabled;
                            }
                            break;
                        case ProjectorCommand.Power:
                            // Power uses the same compare-before-assign step as the shutter, and
                            // the write after the switch is issued either way.
                            bool Enabled = (bool)param.Value;
                            if (Enabled != _selectedProjector.Power)
                            {
                                _selectedProjector.Power = Enabled;
                            }
                            break;
                        case ProjectorCommand.Gamut:
                            _selectedProjector.GamutTable = (Gamut)param.Value;
                            break;
                        case ProjectorCommand.FormatterPattern:
                            _selectedProjector.FormatterPattern = (FormatterPattern)param.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendL = (Int32)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (Int32)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (Int32)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (Int32)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (Int32)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (Int32)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (Int32)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (Int32)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (Int32)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (Int32)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (Int32)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (Int32)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (Int32)param.Value;
                            break;
                        // The reduced blend points follow the corner pattern: an X or Y change
                        // rebuilds the Point from both of its controls.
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
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)param.Value;
                            break;
                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (bool)param.Value;
                            break;
                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (int)param.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)param.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)param.Value;
                            break;
                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInput)param.Value;
                            break;
                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (PipMode)param.Value;
                            break;
                        case ProjectorCommand.PipSize:
                            _selectedProjector.PipSize = (PipSize)param.Value;
                            break;
                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)param.Value;
                            break;
                        case ProjectorCommand.PipHPosition:
                            _selectedProjector.PipHposition = (Int32)param.Value;
                            break;
                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (Int32)param.Value;
                            break;
                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (int)param.Value;
                            break;
                        case ProjectorCommand.LumaSharpness:
                            _selectedProjector.LtiLevel = (LumaSharpness)param.Value;
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            _selectedProjector.CtiLevel = (ChromaSharpness)param.Value;
                            break;
                        case ProjectorCommand.RecursiveNR:
                            _selectedProjector.TrnrLevel = (RecursiveNR)param.Value;
                            break;
                        case ProjectorCommand.MosquitoNR:
                            _selectedProjector.MnrLevel = (MosquitoNR)param.Value;
                            break;
                        case ProjectorCommand.CCSEnabled:
                            _selectedProjector.CcsEnabled = (bool)param.Value;
                            break;
                        case ProjectorCommand.Latency:
                            _selectedProjector.Latency = (Latency)param.Value;
                            break;
                        case ProjectorCommand.SCurvePower:
                            _selectedProjector.ScurvePower = (Int32)param.Value;
                            break;
                        // A system configuration change is written like any other setting, but the
                        // view is first locked for 40 seconds with "Rebooting...". When Setup is
                        // the category on show, its panel is also disabled, all before the write
                        // below starts.
                        case ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig)param.Value;
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40; // sec
                            _selectedView.TimeStamp = DateTime.Now;

                            if (_selectedcategory == CommandCategory.Setup) { panelGroupContainer.SelectedPanel.Enabled = false; }
                            break;
                        case ProjectorCommand.SizePosEnable:
                            _selectedProjector.SizePosistionEnable = (bool)param.Value;
                            break;
                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)param.Value;
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (bool)param.Value;
                            break;
                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (bool)param.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (Int32)param.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (Int32)param.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (Int32)param.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (Int32)param.Value;
                            break;
                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (int)param.Value;
                            break;
                        case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)param.Value;
                            break;
                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (int) param.Value;
                            break;
                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (bool)param.Value;
                            break;

                        // Parameters not listed here set success to false, so their controls never
                        // cause a write.
                        default:
                            success = false;
                            break;
                    }

                    // Exactly one command is written per change: the Parameter of the control that
                    // raised the event.
                    if (success) { _selectedProjector.BeginWriteParameter(param.Parameter); }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// Array position and size controls only refresh the edge blend UI. Their values reach the
        /// projector only through buttonEBApplyDimensions_Clicked.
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
        /// Changing the input refreshes the Input category and then clears the projector object's
        /// per-category cache, so later reads for other categories do not reuse values from the
        /// previous input.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);

            // reset any cached category values in the back end
            _selectedProjector.ResetCategoryCache();

            // On 3D projectors, the input value is cast to Input3D, and MainDVI, SubHDMI and
            // DualPipe trigger an informational warning. The warning does not block or undo the
            // input change.
            if (_selectedProjector.Is3DProjector)
            {
                Input3D input_3D = (Input3D) paramInput.Value;
                if ((input_3D == Input3D.MainDVI) || (input_3D == Input3D.SubHDMI) || (input_3D == Input3D.DualPipe))
                {
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.",
                        "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Warp mode changes only refresh the Warp category; any write to the projector goes
        /// through Paramater_ValueChanged.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        /// <summary>
        /// Refreshes the SystemConfig category so the controls on show match the newly chosen
        /// configuration.
        /// </summary>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        /// <summary>
        /// Changing the gamut selection refreshes the Color category.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        /// <summary>
        /// Changing the edge blend curve type refreshes the EdgeBlend category.
        /// </summary>
        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Turning size and position on or off refreshes the SizePosition category.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// Changing the lamp compensation mode refreshes the Lamps category.
        /// </summary>
        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        /// <summary>
        /// The aspect lock refreshes the same SizePosition category as the enable switch.
        /// </summary>
        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// Changing the PIP mode refreshes the PIP category.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }
    }
}
