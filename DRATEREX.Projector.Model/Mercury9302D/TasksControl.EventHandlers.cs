/*
 * Turns clicks and value changes in the projector settings pane into commands and parameter writes
 * for the selected projector. Lens buttons send a move, focus or zoom command on mouse down or
 * click, and LensStop on mouse up or a Stop click; step size and speed come from _appSettings.
 * Most setting controls share Paramater_ValueChanged, which copies the control's value onto the
 * matching _selectedProjector property and then writes that one parameter. Grouped settings such
 * as array dimensions, network addresses and colour gamut tables are staged on the projector first
 * and then written together from an Apply or Send button. The remaining handlers only refresh the
 * pane through UpdateTaskPaneUI, and the factory reset and system configuration paths lock
 * _selectedView while the projector is busy.
 */
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury9302D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Releasing the zoom button stops the motion with LensStop, the same command that every
        /// focus, zoom and lens-move release sends.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Focus runs toward near for as long as the button is held. buttonFocus_MouseUp or
        /// buttonFocusStop_Click ends it with LensStop.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Focus runs toward far until the button is released or the focus Stop button is clicked.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Uses the same LensStop command as the zoom and lens-shift stop buttons, not a separate
        /// focus stop.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// A single MouseUp handler serves both focus directions. Motion started on mouse down
        /// therefore ends when the button is released, with no Stop click needed.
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
        /// Starts zoom calibration straight away. buttonLensCalibrate_Click can send this same
        /// command together with the other calibrations chosen in _appSettings.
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
        /// A nudge is sent once per click and sized by _appSettings.LensNudgeSize. No LensStop
        /// follows it, unlike the press-and-hold LensUp/Down/Left/Right moves.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// The step size is read from _appSettings on each click, so a change to LensNudgeSize
        /// applies from the next nudge.
        /// </summary>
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

        /// <summary>
        /// Holding the button moves the lens up at _appSettings.LensMoveSpeed until
        /// buttonLensUp_MouseUp sends LensStop. The speed is read when the button is pressed, so a
        /// new speed applies from the next press.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Same press-and-hold pattern as the up move, paired with buttonLensLeft_MouseUp.
        /// </summary>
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

        /// <summary>
        /// Stops any lens shift in progress from a Stop click instead of a button release.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Each direction has its own MouseUp handler sending LensStop, so releasing any held
        /// direction ends the motion.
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
        /// The handlers here read nudge size, move speed and calibration choices from _appSettings
        /// at each click. Changes made there take effect on the next button press.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Sends each calibration chosen in _appSettings, always in the order focus, zoom, then
        /// centre. With none chosen, nothing is sent. Unlike the single calibration buttons, this
        /// uses BeginSendCommand.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);

            if (_appSettings.LensCalibrateZoom)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);

            if (_appSettings.LensCalibrateCentre)
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // NumericUpDown.Value is a decimal, and the cast to int drops any fractional part. For
            // example, 3.0 becomes slot 3.
            int memorySlot = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memorySlot);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memorySlot = (int)nudLensMemory.Value;
            // Recall reads the same control as save, so a position stored under slot N is brought
            // back by recalling slot N.
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memorySlot);
        }

        /// <summary>
        /// Only fields that differ from the projector's current array settings are copied onto it
        /// and queued, so unchanged values are not rewritten. Example: height changed from 2 to 3,
        /// with width and both positions unchanged, gives commands = [ArrayHeight].
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            // Each comparison assigns the property before adding its command, so
            // BeginWriteParameter later sends the new value.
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

            // When nothing changed, no command is sent, not even the blank-lock pair. Otherwise
            // blank lock is turned on, all queued parameters are written in one call, and blank
            // lock is turned off, in that order.
            if (commands.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(commands.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
        }

        /// <summary>
        /// Both addresses are checked with IPAddress.TryParse before anything is stored. The first
        /// invalid one shows a warning and returns, so the projector's LAN properties stay
        /// unchanged.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress ipUtil;
            if (!IPAddress.TryParse(paramLanIP.Value, out ipUtil) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The subnet is checked only after the IP has passed, so at most one warning appears
            // per click.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out ipUtil) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The DHCP flag is taken as it is. All three LAN parameters are written together even
            // when only one of them was edited.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

            ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }

        /// <summary>
        /// Same validation and write sequence as buttonApplyLan_Clicked, applied to the control IP,
        /// subnet and DHCP settings.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress ipUtil;
            if (!IPAddress.TryParse(paramControlIP.Value, out ipUtil))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramControlSubnet.Value, out ipUtil))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;

            // All three Control parameters go in one BeginWriteParameter call, after their
            // properties have been assigned above.
            ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }

        /// <summary>
        /// Fills the projector's Tcgd1Data array before writing TCGD1Data, so the write sends what
        /// the eight controls show. Indices 0 to 7 hold an x then a y for G, R, B and W in that
        /// order. Each decimal is cast to float, which can round values with many digits.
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
        /// Same index layout and float conversion as btnSendTCGD1_Click, filling Tcgd2Data and
        /// writing TCGD2Data.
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
        /// Only this table asks for confirmation. Any answer other than Yes returns before McgdData
        /// is touched, so the projector copy keeps its old values.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // Same layout as the TCGD arrays: G, R, B and W, each as an x followed by a y.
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
        /// The dialog offers Yes, No and Cancel, and only Yes resets. The view is marked busy and
        /// locked, with its timestamp set, before the reset command goes out.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 40;
                _selectedView.TimeStamp = DateTime.Now;

                // The panel is disabled only when Setup is the category on show. Panels of other
                // categories are left as they are.
                if (_selectedcategory == CommandCategory.Setup)
                    panelGroupContainer.SelectedPanel.Enabled = false;

                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }

        /// <summary>
        /// Shared ValueChanged handler for the pane's parameter controls. The control's Parameter
        /// selects a case that converts its Value to the matching projector property's type and
        /// stores it. If a case ran, that one parameter is then written with BeginWriteParameter.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            // While _internalChanging is set, changes are ignored and nothing is written to the
            // projector.
            if (_internalChanging)
                return;

            // With no projector selected, the change is dropped.
            if (_selectedProjector != null)
            {
                bool go = true;
                // A sender that is not a ParameterControl leaves param null. Reading
                // param.Parameter then throws inside the try, and the catch shows the error
                // and ends the handler.
                ParameterControl param = sender as ParameterControl;

                try
                {
                    switch (param.Parameter)
                    {
                        // The 2D and 3D input lists both store into the same Input property as an
                        // int.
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

                        // Changing either coordinate of a corner rebuilds the Point from both of
                        // that corner's controls, so the other coordinate keeps its shown value.
                        // Example: ULX changed to 12 while ULY shows 5 sets Corner4UL to (12, 5).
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

                        // The stored value is the selected member plus one. For example, a control
                        // value of 0 is stored as FrameMultiplier3D 1.
                        case ProjectorCommand.FrameMultiplier3D:
                            FrameMultiplier3D mult = (FrameMultiplier3D)param.Value;
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)(mult + 1);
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

                        // Lamp2Mode and Lamp4Mode both set the single LampMode property. The
                        // parameter written afterwards is whichever of the two the control
                        // carries.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (int)param.Value;
                            break;

                        // The value is raised to a minimum that depends on the model: 60 for the
                        // two ModelType values tested, 85 for every other model. Example: 50
                        // becomes 60 on those models and 85 on others, while 90 passes through
                        // unchanged. The control keeps the lower value; only the projector
                        // property is clamped.
                        case ProjectorCommand.LampPower:
                            int lampVal = (int)param.Value;
                            if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                                _selectedProjector.LampPower = Math.Max(lampVal, 60);
                            else
                                _selectedProjector.LampPower = Math.Max(lampVal, 85);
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

                        // The setter runs only when the requested state differs from the current
                        // one. go stays true, though, so the Shutter parameter is written either
                        // way.
                        case ProjectorCommand.Shutter:
                            bool shutter = (bool)param.Value;
                            if (shutter != _selectedProjector.Shutter)
                                _selectedProjector.Shutter = shutter;
                            break;

                        // Same rule as Shutter: the setter is skipped when the power state already
                        // matches, but the Power write still goes out.
                        case ProjectorCommand.Power:
                            bool power = (bool)param.Value;
                            if (power != _selectedProjector.Power)
                                _selectedProjector.Power = power;
                            break;

                        // The Gamut parameter is stored in the GamutTable property.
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

                        // Like the four corners, each reduced-blend point is rebuilt from its own
                        // X and Y controls whenever either one changes.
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
                            _selectedProjector.PipHposition = (int)param.Value;
                            break;

                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (int)param.Value;
                            break;

                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (int)param.Value;
                            break;

                        // Luma, chroma and noise-reduction settings go into properties with
                        // different names: LtiLevel, CtiLevel, TrnrLevel and MnrLevel.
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
                        // Besides storing the value, a system configuration change locks the view
                        // with the same busy setup as a factory reset. This happens before the
                        // write below is started.
                        case ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig)param.Value;

                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;

                            // As with a factory reset, the Setup panel is disabled only if it is
                            // the one currently shown.
                            if (_selectedcategory == CommandCategory.Setup)
                                panelGroupContainer.SelectedPanel.Enabled = false;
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

                        // Parameters not listed here leave go false, and nothing is written. This
                        // includes the array dimensions handled by
                        // buttonEBApplyDimensions_Clicked.
                        default:
                            go = false;
                            break;
                    }

                    // The write covers exactly the parameter that changed. An exception from a
                    // cast or a setter above skips it and is shown by the catch.
                    if (go)
                        _selectedProjector.BeginWriteParameter(param.Parameter);
                }
                catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            }
        }

        /// <summary>
        /// Array position and size edits only refresh the edge-blend pane here. They reach the
        /// projector when buttonEBApplyDimensions_Clicked runs.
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
        /// Refreshes the input pane and clears the projector's category cache, in that order. On 3D
        /// projectors it then shows a notice if the chosen input is MainDVI, SubHDMI or DualPipe.
        /// The notice does not undo the selection.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();

            if (_selectedProjector.Is3DProjector)
            {
                // paramInput.Value is cast to Input3D only inside the Is3DProjector branch, so 2D
                // inputs are never read as 3D values.
                Input3D input = (Input3D)paramInput.Value;
                if (input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe)
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// A warp mode change rebuilds the Warp pane through UpdateTaskPaneUI.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        /// <summary>
        /// A system configuration change rebuilds its own pane. The locking for the resulting
        /// reboot is handled in Paramater_ValueChanged.
        /// </summary>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        /// <summary>
        /// A gamut change rebuilds the Color pane, which holds the TCGD and MCGD entry controls
        /// sent by the buttons above.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Enable and aspect-lock changes both rebuild the SizePosition pane through
        /// UpdateTaskPaneUI.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// A compensation mode change rebuilds the Lamps pane.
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
        /// A PIP mode change rebuilds the PIP pane.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }
    }
}
