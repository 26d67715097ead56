/*
 * Turns button presses and parameter edits on the panel into commands and parameter writes for the
 * currently selected projector. Press-and-hold controls send a lens, focus or zoom move on
 * mouse-down and LensStop on mouse-up. Nudge, calibrate and memory buttons send a single command,
 * with a size, speed or slot read from _appSettings or a spinner. Most edits go through one shared
 * handler that copies the control's value into the matching projector property and then writes
 * that one parameter. Grouped settings such as array dimensions, network addresses and
 * colour-gamut tables are copied together and written when their apply button is pressed. Every
 * handler works on the shared _selectedProjector, and factory reset and system-config changes also
 * lock _selectedView for a fixed interval.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.TitanLED3DRevD
{
    using System;
    using System.ComponentModel;
    using System.Net;
    using System.Windows.Forms;
    using DRATEREX.Controls;
    using DRATEREX.Projector;
    using DRATEREX.Projector.Warp;

    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Zoom, Focus, Test Patterns
        /// <summary>
        /// Release half of a press-and-hold move. The same LensStop command ends focus, zoom and
        /// lens-shift moves alike, so every mouse-up handler here sends it unchanged.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Sent without a size or speed argument, unlike the lens-shift moves. The focus mouse-up
        /// handler below sends the LensStop that ends the press.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Far-focus counterpart of the near press. It is paired with the same LensStop on release.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Explicit stop button. It sends the same LensStop as the release handlers, so motion can
        /// be stopped without relying on a mouse-up reaching the control.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Zoom stop button. It sends the identical LensStop, so it stops any lens motion, not only
        /// zoom.
        /// </summary>
        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Single immediate calibration through SendCommand, independent of the calibrate flags in
        /// _appSettings that buttonLensCalibrate_Click reads.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        #endregion

        #region Lens

        /// <summary>
        /// The step size is read from _appSettings.LensNudgeSize on every click, so a changed
        /// setting applies to the next nudge without reloading the panel. The same size is used for
        /// all four nudge directions.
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
        /// Centres the lens with one command and no argument.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        /// <summary>
        /// Stop button for the lens region. It sends the same LensStop as every other stop and
        /// release handler.
        /// </summary>
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Press-and-hold lens shift. The speed comes from LensMoveSpeed, not LensNudgeSize, and
        /// the matching mouse-up handler sends LensStop. If that release is missed, the lens stop
        /// buttons send the same command.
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
        /// All four direction releases send one identical LensStop, so the stop does not depend on
        /// which direction was pressed.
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
        /// Hands off to _appSettings. The nudge size, move speed and calibrate flags used by this
        /// region are all read from that same object.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Runs any mix of the three calibrations chosen in settings, always in the fixed order
        /// focus, zoom, centre. Each check is independent, so with all three flags off nothing is
        /// sent. Example: focus off, zoom on, centre on sends CalibrateZoom and then LensCenter.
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
        /// NumericUpDown.Value is a decimal and the int cast drops any fraction, so slot 2 stays 2.
        /// Save and recall read the same spinner, so a recall targets whatever slot the spinner
        /// shows at the moment of the click.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int index = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, index);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int index = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, index);
        }

        #endregion

        #region EdgeBlend

        /// <summary>
        /// Writes only the array settings that differ from the model. Height, width, horizontal and
        /// vertical position are each compared, copied into the model when changed, and their
        /// command queued. Example: if only the width goes from 2 to 3, the list holds just
        /// ArrayWidth.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            var objs = new System.Collections.Generic.List<ProjectorCommand>();

            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                objs.Add(ProjectorCommand.ArrayHeight);
            }
            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                objs.Add(ProjectorCommand.ArrayWidth);
            }
            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                objs.Add(ProjectorCommand.ArrayHSet);
            }
            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                objs.Add(ProjectorCommand.ArrayVSet);
            }

            // When nothing changed, neither the blank lock nor the write is sent. Otherwise the
            // queued commands go out in one call, bracketed by BlankLock "on" before and "off"
            // after.
            if (objs.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(objs.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        #endregion

        #region Network

        /// <summary>
        /// Both address fields must parse as IP addresses before anything is touched. The parsed
        /// address is discarded, because only success matters. On the first failure a message is
        /// shown and the method returns, so the model keeps its earlier values.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress address;

            if (!IPAddress.TryParse(paramLanIP.Value, out address) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show(
                    "Lan IP address is invalid, please re-enter.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            if (!IPAddress.TryParse(paramLanSubnet.Value, out address) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show(
                    "Lan Subnet is invalid, please re-enter.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            // DHCP is copied without a check. The IP and subnet are still validated and stored
            // when DHCP is on and those fields are read-only.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            
            // All three settings are written in one call, in the order IP, subnet, DHCP, whether
            // or not any of them changed. This differs from the edge-blend apply, which sends only
            // differences.
            var objs = new ProjectorCommand[3];
            objs[0] = ProjectorCommand.LanIP;
            objs[1] = ProjectorCommand.LanSubnet;
            objs[2] = ProjectorCommand.LanDHCP;

            _selectedProjector.BeginWriteParameter(objs);
        }

        /// <summary>
        /// Same validate-then-write flow as the LAN apply, but for the separate control-network
        /// fields. The two sets are validated, stored and written independently of each other.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress address;

            if (!IPAddress.TryParse(paramControlIP.Value, out address))
            {
                MessageBox.Show(
                    "Control IP address is invalid, please re-enter.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            if (!IPAddress.TryParse(paramControlSubnet.Value, out address))
            {
                MessageBox.Show(
                    "Control Subnet is invalid, please re-enter.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            // The model is only updated after both parses succeed, so a rejected entry never
            // reaches ControlIP or ControlSubnet.
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            var objs = new ProjectorCommand[3];
            objs[0] = ProjectorCommand.ControlIP;
            objs[1] = ProjectorCommand.ControlSubnet;
            objs[2] = ProjectorCommand.ControlDHCP;

            _selectedProjector.BeginWriteParameter(objs);
        }

        #endregion

        /// <summary>
        /// Fills the model's Tcgd1Data array in place from eight spinners and then writes
        /// TCGD1Data. The slot order comes from the assignment order below, so reordering these
        /// lines changes which value is written to which slot. Each decimal-to-float conversion
        /// rounds to the nearest float.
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
        /// Same as the first table, but fills Tcgd2Data and writes TCGD2Data. Neither TCGD table
        /// asks for confirmation, unlike MCGD.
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
        /// Any answer other than Yes returns before McgdData is touched, so neither the model array
        /// nor the projector changes.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Verify user wants to modify MCGD data
            DialogResult result = MessageBox.Show(
               "Are you sure you want to modify the MCGD for this projector?",
               "Modify MCGD",
               MessageBoxButtons.YesNo,
               MessageBoxIcon.Warning);

            if (DialogResult.Yes != result)
            {
                return;
            }

            // Same slot layout as the two TCGD tables: indexes 0 to 7 are filled in the order the
            // spinners are assigned here, then one MCGDData write sends the whole array.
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

        /// <summary>
        /// The box offers Yes, No and Cancel, but only Yes proceeds. No, Cancel or closing the box
        /// leaves everything untouched.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            const string msg = "Proceed to reset projector factory defaults, are you sure?";

            DialogResult result = MessageBox.Show(msg,
                "Reset Defaults",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Information);

            if (DialogResult.Yes == result)
            {
                // Locks the selected view with a busy text and a LockInterval of 300, with
                // TimeStamp set to now. This is far longer than the 40 used for a system-config
                // change.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;

                // The shown panel is disabled only when the Setup category is selected. In other
                // categories the view lock is the only guard.
                if (_selectedcategory == CommandCategory.Setup)
                {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                }

                // The reset is sent only after the view has been locked, so the lock is already in
                // place when the command goes out.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }

        #region Events

        /// <summary>
        /// Shared handler for parameter controls. It maps the control's Parameter to one projector
        /// property, casting the boxed Value to that property's type, and then writes that single
        /// parameter.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is set, value changes are ignored, so values assigned to the
            // controls during that time are not sent back to the projector.
            if (_internalChanging)
            {
                return;
            }

            // With no projector selected, the change is dropped without a message.
            if (_selectedProjector != null)
            {
                // writeParameter stays true for every handled case. The default case clears it so that
                // unmapped parameters are never written.
                bool writeParameter = true;
                // sender is cast with as. A sender that is not a ParameterControl yields null, so
                // reading Parameter throws, the catch shows it, and nothing is written.
                var param = sender as ParameterControl;

                // Any exception thrown in the switch or in the write, such as a Value boxed as a
                // different type than the cast expects, is shown by the catch below. The
                // change is then lost with a message.
                try
                {
                    switch (param.Parameter)
                    {
                        // Both input parameters set the same Input property. The command written
                        // is still whichever of the two the control carries.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)param.Value;
                            break;
                        case ProjectorCommand.TestPattern:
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
                            _selectedProjector.BlueLift = (int)param.Value;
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
                            _selectedProjector.HorzPosition = (int)param.Value;
                            break;
                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)param.Value;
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
                        // X and Y share one Point property, so a change to either rebuilds the
                        // corner from both spinners. The command written is the X or Y one that
                        // fired. Example: ULY changes to 12 with ULX at 5, so Corner4UL becomes
                        // (5, 12) and Corner4ULY is written.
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
                            _selectedProjector.Rotation = (int)param.Value;
                            break;
                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (WarpSlot)param.Value;
                            break;
                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)param.Value;
                            break;
                        // The model is set to the enum value one above the selected item. A
                        // selection with underlying value 0 is stored as 1, 1 is stored as 2, and
                        // so on.
                        case ProjectorCommand.FrameMultiplier3D:
                            var mult = (FrameMultiplier3D)param.Value;
                            _selectedProjector.FrameMultiplier3D = mult + 1;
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
                        // Both lamp-mode parameters map onto the single LampMode property.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (int)param.Value;
                            break;
                        // Power is raised to a model-specific floor with Math.Max: 60 for
                        // Lightning2D and Lightning3D, 85 for every other model. Example: 50
                        // becomes 60 on a Lightning3D and 85 elsewhere, while 90 stays 90. Only
                        // the model value is raised; the control keeps what the user entered.
                        case ProjectorCommand.LampPower:
                            {
                                var power = (int)param.Value;

                                if (_selectedProjector.Information.ModelID == ModelType.Lightning2D ||
                                    _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                                {
                                    _selectedProjector.LampPower = Math.Max(power, 60);
                                    // This break leaves the switch, not just the if, so the 85
                                    // floor below is skipped for the two Lightning models.
                                    break;
                                }

                                _selectedProjector.LampPower = Math.Max(power, 85);
                                break;
                            }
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
                            {
                                bool shutter = (bool)param.Value;

                                // The property is assigned only when the value differs. writeParameter stays
                                // true, though, so the Shutter write after the switch runs either
                                // way.
                                if (shutter != _selectedProjector.Shutter)
                                {
                                    _selectedProjector.Shutter = shutter;
                                }

                                break;
                            }
                        case ProjectorCommand.Power:
                            {
                                bool powerEnabled = (bool)param.Value;

                                // Same pattern as Shutter: the assignment is skipped for an
                                // unchanged value, but the Power write still happens.
                                if (powerEnabled != _selectedProjector.Power)
                                {
                                    _selectedProjector.Power = powerEnabled;
                                }

                                break;
                            }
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
                            _selectedProjector.EdgeBlendL = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (int)param.Value;
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                            // Each reduced-blend corner combines an X and a Y control into one
                            // Point, like the four-corner geometry cases. The write names
                            // whichever of the pair changed.
                            _selectedProjector.EdgeBlendBluReducedTLXY1 = new System.Drawing.Point(paramEBBLURTLX1.Value,paramEBBLURTLY1.Value);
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
                            _selectedProjector.PipHposition = (int)param.Value;
                            break;
                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (int)param.Value;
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
                            _selectedProjector.ScurvePower = (int)param.Value;
                            break;
                        // Besides storing the value, a system-config change locks the selected
                        // view with "Rebooting..." and a LockInterval of 40 from now. In the Setup
                        // category it also disables the shown panel. The parameter write goes out
                        // after the switch, once the lock is set.
                        case ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig)param.Value;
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
                            _selectedProjector.SizePosistionEnable = (bool)param.Value;
                            break;
                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)param.Value;
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (bool)param.Value;
                            break;
                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (int)param.Value;
                            break;
                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (int)param.Value;
                            break;
                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (bool)param.Value;
                            break;
                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (int)param.Value;
                            break;
                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (int)param.Value;
                            break;
                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (int)param.Value;
                            break;
                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (int)param.Value;
                            break;
                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (int)param.Value;
                            break;
                        case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)param.Value;
                            break;
                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (int)param.Value;
                            break;
                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (bool)param.Value;
                            break;
                        // Anything not listed here reaches this case and is not written. That
                        // includes the array and network settings, which have their own apply
                        // buttons.
                        default:
                            writeParameter = false;
                            break;
                    }

                    // Exactly one parameter is written per change, named by the control. This
                    // holds even where the property set is built from two controls, as with the
                    // corner points.
                    if (writeParameter)
                    {
                        _selectedProjector.BeginWriteParameter(param.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// The IP and subnet fields become read-only only when the DHCP control is both enabled and
        /// checked. If the DHCP control is disabled, they stay editable whatever its value.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            bool value = paramLanDHCP.Enabled && paramLanDHCP.Value;
            paramLanIP.ReadOnly = value;
            paramLanSubnet.ReadOnly = value;
        }

        /// <summary>
        /// Same rule for the control-network fields: read-only only while their DHCP control is
        /// enabled and checked.
        /// </summary>
        private void ParamControlLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            bool value = paramControlDHCP.Enabled && paramControlDHCP.Value;
            paramControlIP.ReadOnly = value;
            paramControlSubnet.ReadOnly = value;
        }

        /// <summary>
        /// Array position and size edits only refresh the edge-blend pane. Nothing is sent until
        /// the apply-dimensions button compares them with the model.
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
        /// Refreshes the input pane and resets the projector's category cache. On 3D projectors it
        /// then warns for MainDVI, SubHDMI or DualPipe. The warning is informational only and
        /// neither blocks nor undoes the input change.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);

            _selectedProjector.ResetCategoryCache();

            if (_selectedProjector.Is3DProjector)
            {
                // paramInput.Value is cast to Input3D only inside the 3D check, so 2D projectors
                // never take this cast.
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
        /// Refreshes only the Warp category of the pane. No parameter write happens in this
        /// handler.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        /// <summary>
        /// Refreshes only the SystemConfig category. The value itself is stored and written through
        /// Paramater_ValueChanged, where the SystemConfig case also locks the view.
        /// </summary>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        /// <summary>
        /// A gamut change refreshes the Color category of the pane. No write is made here.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        #endregion
    }
}
