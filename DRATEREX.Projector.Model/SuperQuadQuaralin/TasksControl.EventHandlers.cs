/*
 * Turns presses, clicks and value changes on the panel's controls into commands and parameter
 * writes for the projector held in _selectedProjector. Held lens buttons send a movement command
 * on mouse down and LensStop on mouse up. Apply buttons copy control values into the projector
 * object's properties, then call BeginWriteParameter with the matching ProjectorCommand values.
 * Most other settings go through Parameter_ValueChanged, which copies one value into one property
 * and writes that one command. Most handlers use _selectedProjector without a null check, so a
 * projector must be selected before the panel is used.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Reflection.Emit;
using System.Net;
using System.Linq;
using DRATEREX.Tools;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.SuperQuadQuaralin
{
    /// <summary>
    /// Implementation of the edit tasks panel
    /// </summary>
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        #region Event Handlers
        /* Lens Zoom */

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts zooming out when the button is pressed and carries no step value. The motion
            // is ended only by a LensStop, which the mouse-up handler sends, so the press and
            // release events have to stay wired to the same button.
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }

        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            // Sends LensStop on release, ending whatever lens movement the matching mouse-down
            // started.
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            // Like zoom, focus runs while the button is held and is ended by the LensStop in
            // buttonFocus_MouseUp; no distance or speed goes with the command.
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            // The focus, zoom and movement stop buttons all send the identical LensStop command,
            // so the projector gets no indication of which group's stop button was used.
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

        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            // Zoom calibration is sent at once with no confirmation, unlike the MCGD and factory
            // reset buttons further down.
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        /* Lens Movement */
        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            // Each nudge passes _appSettings.LensNudgeSize as the command argument, so one click
            // moves by that configured step. All four nudge directions read the same setting, so
            // changing it changes every direction at once.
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

        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            // Held movement passes _appSettings.LensMoveSpeed instead of the nudge size. The move
            // continues until the matching MouseUp handler for that direction sends LensStop.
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

        private void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
        {
            // Each direction button has its own MouseUp handler, and all of them send the same
            // LensStop, so releasing any direction button ends the lens motion.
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

        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            // Only opens the settings held by _appSettings; nothing is sent to the projector from
            // this handler.
            _appSettings.DisplayLensSettings();
        }

        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            // Each calibration step is sent only when its flag in _appSettings is set, always in
            // the order focus, zoom, centre. With all three flags off the click sends nothing.
            // These calls use BeginSendCommand, while the separate zoom and focus calibrate
            // buttons use SendCommand.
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
            // The memory slot comes from nudLensMemory, cast from decimal to int, which drops any
            // fractional part. Example: a box showing 3 sends LensSave with 3.
            int memNumber = (int)nudLensMemory.Value;

            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memNumber);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            // Recall reads the same numeric box as save, so with the box still at 3 it addresses
            // the slot that buttonLensSave_Click just wrote.
            int memNumber = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memNumber);
        }

        /* Edgeblend */
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            // Collects only the array settings whose panel value differs from the projector
            // object. Each property is updated before its command is added, so the write sends the
            // new values. Example: if only the width changed from 2 to 3, ArrayWidth becomes 3 and
            // param holds just the ArrayWidth command.
            List<ProjectorCommand> param = new List<ProjectorCommand>();

            // The four checks are independent and run in the order height, width, horizontal
            // position, vertical position, which is also the order of the commands in the written
            // array.
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                param.Add(ProjectorCommand.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                param.Add(ProjectorCommand.ArrayWidth);
            }

            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                param.Add(ProjectorCommand.ArrayHSet);
            }

            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                param.Add(ProjectorCommand.ArrayVSet);
            }

            // With no differences nothing at all is sent, not even the blank lock pair. Otherwise
            // the write is placed between BlankLock on and BlankLock off, and every changed array
            // value goes out in one BeginWriteParameter call.
            if (param.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(param.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        /* Network */
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // Both addresses are parsed before anything is assigned. An invalid IP or subnet shows
            // a warning and returns with the projector object unchanged. The parsed IPAddress is
            // not kept; the original text from the controls is what gets stored.
            IPAddress IP;
            if (!IPAddress.TryParse(paramLanIP.Value, out IP) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramLanSubnet.Value, out IP) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The DHCP flag is stored and written together with the addresses, so the IP and
            // subnet are sent even when DHCP is on.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

            ProjectorCommand[] commands = {
                ProjectorCommand.LanIP,
                ProjectorCommand.LanSubnet,
                ProjectorCommand.LanDHCP
            };
            // All three LAN commands go out in a single call, in the order IP, subnet, DHCP.
            _selectedProjector.BeginWriteParameter(commands);
        }
        /// <summary>
        /// Commits the control network settings to the _selectedProjector.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {

            IPAddress IP;
            // Same checks as buttonApplyLan_Clicked, but on the control interface fields; a failed
            // check on either value returns before any control property is touched.
            if (!IPAddress.TryParse(paramControlIP.Value, out IP))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramControlSubnet.Value, out IP))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The LAN and control interfaces use separate properties and commands, so applying one
            // leaves the other's values on the projector object as they were.
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            ProjectorCommand[] commands = {
                ProjectorCommand.ControlIP,
                ProjectorCommand.ControlSubnet,
                ProjectorCommand.ControlDHCP
            };
            // As with the LAN settings, the three control commands are written together in the
            // order IP, subnet, DHCP.
            _selectedProjector.BeginWriteParameter(commands);
        }
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // Tcgd1Data is filled in a fixed order, from the GX, GY, RX, RY, BX, BY, WX and WY
            // boxes at indexes 0 to 7. Each decimal from a numeric box is narrowed to float before
            // it is stored.
            _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;

            // The whole array is written by the single TCGD1Data command, so all eight values are
            // sent even if only one box changed.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            // Same index layout as btnSendTCGD1_Click, but it reads the boxes ending in 2 and
            // fills Tcgd2Data, so the two tables are set independently.
            _selectedProjector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _selectedProjector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _selectedProjector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _selectedProjector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _selectedProjector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _selectedProjector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _selectedProjector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _selectedProjector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;

            // Written by TCGD2Data alone; Tcgd1Data is not resent.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2Data);
        }
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Unlike the TCGD buttons, this one asks first. Any answer but Yes returns before
            // McgdData is touched, so nothing is changed or sent.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // Uses the same eight-slot order as the TCGD arrays, with GX and GY at indexes 0 and 1
            // and WX and WY at 6 and 7.
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;

            // All eight MCGD values are written together by the single MCGDData command.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // The dialog offers Yes, No and Cancel, but only Yes goes ahead; No and Cancel both
            // return with nothing sent.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?",
                                "Reset Defaults", MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The view is locked with a busy message before the reset is sent. LockInterval is
                // 300 here, against 40 for a system config change, and TimeStamp records the
                // moment the lock was set.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;

                // The current panel is disabled only when the Setup category is selected; in any
                // other category it stays enabled.
                if (_selectedcategory == CommandCategory.Setup)
                {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                }

                // The reset command is issued only after the view lock is in place, so the busy
                // state is set before the command starts.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }

        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is true every change is dropped, so values set on the
            // controls during that time reach neither the projector object nor the device.
            if (_internalChanging)
            {
                return;
            }

            // With no projector selected the change is dropped without any message.
            if (_selectedProjector != null)
            {
                bool writeParameter = true;
                // The sender is expected to be a ParameterControl. Its Parameter names the
                // ProjectorCommand it edits, and its Value holds the new setting as an object,
                // which each case casts to the type of the property it sets.
                DRATEREX.Controls.ParameterControl p = sender as DRATEREX.Controls.ParameterControl;
                // Any exception thrown inside this block, whether from a cast, a setter or the
                // write, is caught by the catch below and shown in a message.
                try
                {
                    switch (p.Parameter)
                    {
                        // Both input commands set the same Input property. The write afterwards
                        // still uses p.Parameter, so the command sent is whichever of the two the
                        // control carries.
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
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)p.Value;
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
                        // Either axis of a corner rebuilds the whole Point from that corner's X
                        // and Y controls, so editing X also takes the Y currently shown. Example:
                        // setting the upper-left X box to 10 while its Y box shows 5 stores
                        // Corner4UL as (10, 5).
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
                            _selectedProjector.Rotation = (int)p.Value;
                            break;
                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (WarpSlot)p.Value;
                            break;
                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)p.Value;
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            // The chosen value is shifted up by one before it is stored. A control
                            // value of (FrameMultiplier3D)0 is stored as (FrameMultiplier3D)1, and
                            // 2 is stored as 3.
                            FrameMultiplier3D setting = (FrameMultiplier3D)p.Value;
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)setting + 1);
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

                        // The two lamp mode commands share the LampMode property, just as the two
                        // input commands share Input.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (int)p.Value;
                            break;
                        case ProjectorCommand.LampPower:
                            // Lamp power is raised to a floor that depends on the model: 60 for
                            // Lightning2D and Lightning3D, 85 for every other model. Example: 50
                            // on a Lightning3D is stored as 60, 70 on any other model as 85, and
                            // 90 stays 90 on both. No upper limit is applied here.
                            int lampPower = (int)p.Value;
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

                        case ProjectorCommand.Shutter:
                            // Shutter and power are assigned only when they differ from the
                            // projector object's current value. writeParameter stays true either
                            // way, so the command is still written when the value is unchanged.
                            bool shutter = (bool)p.Value;
                            if (shutter != _selectedProjector.Shutter)
                            {
                                _selectedProjector.Shutter = shutter;
                            }
                            break;
                        case ProjectorCommand.Power:
                            bool powerOn = (bool)p.Value;
                            if (powerOn != _selectedProjector.Power)
                            {
                                _selectedProjector.Power = powerOn;
                            }
                            break;
                        case ProjectorCommand.Gamut:
                            _selectedProjector.GamutTable = (Gamut)p.Value;
                            break;
                        case ProjectorCommand.FormatterPattern:
                            _selectedProjector.FormatterPattern = (FormatterPattern)p.Value;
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
                        // As with the four corners, each reduced BLU point is rebuilt from both
                        // its X and Y controls, whichever axis changed.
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
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)(p.Value);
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
                            // In this and the next three cases the property name differs from the
                            // command: LumaSharpness sets LtiLevel, ChromaSharpness sets CtiLevel,
                            // RecursiveNR sets TrnrLevel and MosquitoNR sets MnrLevel. The write
                            // still uses the command in p.Parameter.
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
                        case ProjectorCommand.SystemConfig:
                            // A system config change also locks the view, with Rebooting as its
                            // text and a LockInterval of 40. The lock follows the same steps as a
                            // factory reset and is set before the write below is started.
                            _selectedProjector.SystemConfig = (SystemConfig)p.Value;

                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;

                            // As with the factory reset, the panel is disabled only when the Setup
                            // category is selected.
                            if (_selectedcategory == CommandCategory.Setup)
                            {
                                panelGroupContainer.SelectedPanel.Enabled = false;
                            }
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

                        // The blanking enable flag and each of the four edges are separate
                        // commands, so changing one edge writes only that edge.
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

                        default:
                            // Any command not listed here skips the write. A new ParameterControl
                            // therefore needs its own case before its changes reach the projector.
                            writeParameter = false;
                            break;
                    }

                    if (writeParameter)
                    {
                        // Only the one changed command is written, so each control change produces
                        // exactly one write, including the corner and BLU point cases that rebuilt
                        // a whole Point.
                        _selectedProjector.BeginWriteParameter(p.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            // The fields become read-only only when the DHCP control is both enabled and set. A
            // disabled DHCP control leaves IP and subnet editable even if its value is true.
            bool readOnly = paramLanDHCP.Enabled && paramLanDHCP.Value;
            paramLanIP.ReadOnly = readOnly;
            paramLanSubnet.ReadOnly = readOnly;
        }

        private void ParamControlLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            // Same rule for the control interface: IP and subnet are read-only only while
            // paramControlDHCP is enabled and set.
            bool readOnly = paramControlDHCP.Enabled && paramControlDHCP.Value;
            paramControlIP.ReadOnly = readOnly;
            paramControlSubnet.ReadOnly = readOnly;
        }
        /// <summary>
        /// Event handler when the edge blend H Position has changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            // Editing any of the four array values only refreshes the EdgeBlend pane. Nothing
            // reaches the projector until buttonEBApplyDimensions_Clicked compares the values and
            // writes them.
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }
        /// <summary>
        /// Event handler when the edge blend V Position has changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }
        /// <summary>
        /// Event handler when the edge blend array height has changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }
        /// <summary>
        /// Event handler when the edge blend array width has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Event handler for when the input parameter value has changed
        /// </summary>
        /// <param name="e"></param>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            // The pane refresh and the projector's category cache reset both run before the
            // warning box is shown, and the box does not undo the input change.
            UpdateTaskPaneUI(CommandCategory.Input);

            _selectedProjector.ResetCategoryCache();

            // The warning appears only on 3D projectors, and only for MainDVI, SubHDMI and
            // DualPipe; any other input, or any input on a 2D projector, gives no message.
            // paramInput.Value is cast to Input3D, so on these projectors the control has to hold
            // an Input3D value.
            if (_selectedProjector.Is3DProjector)
            {
                Input3D input = (Input3D)paramInput.Value;
                if (input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe)
                {
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Event handler when the warp mode has changed
        /// </summary>
        /// <param name="e"></param>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            // Only refreshes the Warp pane; nothing is sent to the projector from this handler.
            UpdateTaskPaneUI(CommandCategory.Warp);
        }
        /// <summary>
        /// Event handler when the system config parameter is changed
        /// </summary>
        /// <param name="e"></param>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            // Only refreshes the SystemConfig pane; the reboot lock is applied in the SystemConfig
            // case of Parameter_ValueChanged.
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }
        #endregion
    }
}
