/*
 * Turns operator actions on the projector control page into commands and parameter writes for the
 * projector held in _selectedProjector. Lens buttons send commands straight away. Movement starts
 * on mouse-down and ends when LensStop is sent on mouse-up or by a stop button. The Apply and Send
 * buttons copy several control values onto the projector object and then write them together with
 * BeginWriteParameter. Paramater_ValueChanged is the shared handler for parameter controls: it
 * maps the control's Parameter to one projector property, stores the converted value and writes
 * that one parameter, while the other value-changed handlers only refresh a task pane category.
 * Only Paramater_ValueChanged checks _selectedProjector for null; every other handler uses it
 * directly.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Net;
using System.Drawing;

using DRATEREX.Controls;

using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;



namespace DRATEREX.Projector.Model.HIGHlite7402D
{
    /// <summary>
    /// HL7402TasksControl
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Event Handlers

        /// <summary>
        /// Releasing the mouse on a zoom button sends LensStop, which is the same stop command used
        /// by every lens, focus and zoom stop path in this class. A zoom held down by the operator
        /// therefore ends when the button is let go.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Starts focusing toward near while the button is held, and buttonFocus_MouseUp sends
        /// LensStop on release. No amount is passed, unlike the lens movement handlers, which send
        /// _appSettings.LensMoveSpeed.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Far counterpart of buttonFocusNear_MouseDown; it also relies on the mouse-up handler or
        /// a stop button to end the movement.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Explicit focus stop button. The projector receives the identical LensStop command
        /// whichever stop path is used.
        /// </summary>
        private void buttonFocusStop_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonZoomStop_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Sends CalibrateZoom at once through SendCommand, without checking the LensCalibrateZoom
        /// flag that gates the same command in buttonLensCalibrate_Click.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
        }

        /// <summary>
        /// Sends CalibrateFocus unconditionally through SendCommand; in buttonLensCalibrate_Click
        /// the same command is sent only when LensCalibrateFocus is set.
        /// </summary>
        private void buttonFocusCalibrate_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
        }

        /// <summary>
        /// Each nudge sends one step whose size is read from _appSettings.LensNudgeSize at click
        /// time, so a changed setting applies to the next click. No LensStop follows a nudge,
        /// unlike the press-and-hold movement buttons. The left, right and down nudges below work
        /// the same way.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeLeft_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeRight_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeDown_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }

        private void buttonLensCentre_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensStop_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Press-and-hold movement: mouse-down sends LensUp with the speed read from
        /// _appSettings.LensMoveSpeed, and buttonLensUp_MouseUp sends LensStop on release. Left,
        /// right and down each follow the same pattern with their own pair of handlers.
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

        /// <summary>
        /// Stop button for the movement pad; it sends the same LensStop as the four mouse-up
        /// handlers.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, System.EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Ends the movement started in buttonLensUp_MouseDown. The four mouse-up handlers send an
        /// identical command, so which direction was moving makes no difference to the stop.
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
        /// The nudge size, move speed and calibration flags read by the handlers in this class all
        /// come from this same _appSettings object.
        /// </summary>
        private void buttonLensSettings_Click(object sender, System.EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Sends up to three commands in the fixed order focus, zoom, centre, each only when its
        /// _appSettings flag is true. With all three flags false the click sends nothing. For
        /// example, with LensCalibrateFocus false and the other two flags true, CalibrateZoom is
        /// sent and then LensCenter. This handler uses BeginSendCommand, whereas the single-command
        /// handlers call SendCommand.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, System.EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);

            if (_appSettings.LensCalibrateZoom)
                _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);

            if (_appSettings.LensCalibrateCentre)
                _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
        }

        /// <summary>
        /// The memory slot is the numeric up-down value cast to int, so a value of 3 saves to slot
        /// 3; casting a decimal to int drops any fraction toward zero. buttonLensRecall_Click reads
        /// the same control, so save and recall always refer to the slot currently shown.
        /// </summary>
        private void buttonLensSave_Click(object sender, System.EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memory);
        }

        /// <summary>
        /// Recalls from the slot selected in nudLensMemory, the same control that
        /// buttonLensSave_Click uses.
        /// </summary>
        private void buttonLensRecall_Click(object sender, System.EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memory);
        }

        /// <summary>
        /// All four array values are copied onto the projector object before the write, because
        /// BeginWriteParameter receives only command identifiers. The values must therefore already
        /// be on _selectedProjector when it is called. The four commands go out in one call, in the
        /// order of the assignments: height, width, horizontal set, vertical set.
        /// </summary>
        private void buttonEBApplyDimensions_Clicked(object sender, System.EventArgs e)
        {
            _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
            _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
            _selectedProjector.ArrayHSet = paramEBHPosition.Value;
            _selectedProjector.ArrayVSet = paramEBVPosition.Value;

            var parameters = new ProjectorCommand[] { ProjectorCommand.ArrayHeight, ProjectorCommand.ArrayWidth, ProjectorCommand.ArrayHSet, ProjectorCommand.ArrayVSet };
            _selectedProjector.BeginWriteParameter(parameters);
        }

        /// <summary>
        /// Both the IP text and the subnet text must pass IPAddress.TryParse before anything is
        /// stored, and this holds even when DHCP is selected. On the first failure a warning is
        /// shown and the handler returns with nothing changed or sent. The parsed address is
        /// discarded; the original text is what gets stored. Passing the check means TryParse
        /// accepts the text and it has four dotted parts.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, System.EventArgs e)
        {
            IPAddress address;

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

            // The values are stored only after both checks have passed, and then the three LAN
            // parameters are written together in one call.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            var parameters = new ProjectorCommand[] {ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP};
            _selectedProjector.BeginWriteParameter(parameters);
        }

        /// <summary>
        /// Uses the same validation and write sequence as buttonApplyLan_Clicked, applied to the
        /// control interface fields and to the ControlIP, ControlSubnet and ControlDHCP commands.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, System.EventArgs e)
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

            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;
            var parameters = new ProjectorCommand[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            _selectedProjector.BeginWriteParameter(parameters);
        }

        /// <summary>
        /// Fills all eight slots of Tcgd1Data and then sends a single TCGD1Data write. Indices 0 to
        /// 7 follow the GX, GY, RX, RY, BX, BY, WX, WY controls, and btnSendTCGD2_Click and
        /// btnSendMCGD_Click use the same layout. Each decimal is narrowed to float, and unlike the
        /// MCGD handler no confirmation is asked.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, System.EventArgs e)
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
        /// Handles the second table with the same slot layout as btnSendTCGD1_Click and writes it
        /// with the TCGD2Data command.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, System.EventArgs e)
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
        /// Asks for confirmation first. Any answer other than Yes returns before McgdData is
        /// touched, so nothing is stored or sent.
        /// </summary>
        private void btnSendMCGD_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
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

        /// <summary>
        /// Only Yes goes ahead; No and Cancel both leave everything unchanged. The view is marked
        /// busy and locked, with LockInterval and TimeStamp set, before FactoryReset is queued.
        /// This means the view is already locked when the command is sent.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 40;
                _selectedView.TimeStamp = DateTime.Now;

                // The selected panel is disabled only when the Setup category is showing; in any
                // other category the panel stays enabled. The SystemConfig case of
                // Paramater_ValueChanged repeats this same lock sequence.
                if (_selectedcategory == CommandCategory.Setup)
                    panelGroupContainer.SelectedPanel.Enabled = false;

                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
            }
        }

        #endregion

        #region Parameter EventHandlers

        /// <summary>
        /// Shared ValueChanged handler for parameter controls. The control's Parameter is cast to
        /// ProjectorCommand to choose the projector property, control.Value is cast to that
        /// property's type, and then only that one parameter is written. Nothing happens while
        /// _internalChanging is set or when no projector is selected.
        /// </summary>
        private void Paramater_ValueChanged(object sender, System.EventArgs e)
        {
            if (_internalChanging)
                return;

            if (_selectedProjector != null)
            {
                // Starts as true and is cleared only by the default case, so every listed command
                // leads to a write.
                bool updatable = true;

                // If sender is not a ParameterControl, control is null, the switch throws, and the
                // catch ends the handler without a write.
                ParameterControl control = sender as ParameterControl;

                // Any exception from a cast, a setter or the write call is caught by the catch at
                // the end, which shows a warning to the operator, and if the failure comes before
                // BeginWriteParameter nothing is written.
                try
                {
                    switch ((ProjectorCommand)control.Parameter)
                    {
                        // Both input commands set the one Input property. The write below still
                        // sends whichever of the two commands the control carries.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)control.Value;
                            break;

                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)control.Value;
                            break;

                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)control.Value;
                            break;

                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)control.Value;
                            break;

                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (Gamma)control.Value;
                            break;

                        case ProjectorCommand.Hue:
                            _selectedProjector.Hue = (int)control.Value;
                            break;

                        case ProjectorCommand.Saturation:
                            _selectedProjector.Saturation = (int)control.Value;
                            break;

                        case ProjectorCommand.BlackLevelOffset:
                            _selectedProjector.BlackLevelOffset = (BlackLevelOffset)control.Value;
                            break;

                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)control.Value;
                            break;

                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)control.Value;
                            break;

                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)control.Value;
                            break;

                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)control.Value;
                            break;

                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)control.Value;
                            break;

                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)control.Value;
                            break;

                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)control.Value;
                            break;

                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)control.Value;
                            break;

                        case ProjectorCommand.RedDmd:
                            _selectedProjector.RedDMD = (bool)control.Value;
                            break;

                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (bool)control.Value;
                            break;

                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (bool)control.Value;
                            break;

                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)control.Value;
                            break;

                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)control.Value;
                            break;

                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)control.Value;
                            break;

                        case ProjectorCommand.GeometryEngine:
                            _selectedProjector.GeometryEngine = (GeometryEngine)control.Value;
                            break;

                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)control.Value;
                            break;

                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)control.Value;
                            break;

                        case ProjectorCommand.PinBarrel:
                            _selectedProjector.PinBarrel = (int)control.Value;
                            break;

                        // Either axis control rebuilds the whole corner from both its X and Y
                        // controls, so the stored point always pairs the current values of the
                        // two. The other three corners follow the same pattern.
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
                            _selectedProjector.Rotation = (int)control.Value;
                            break;

                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (WarpSlot)control.Value;
                            break;

                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)control.Value;
                            break;

                        // The stored enum sits one above the control's value: its integer is
                        // incremented before being cast back. For example, a control value whose
                        // underlying integer is 0 is stored as the FrameMultiplier3D whose integer
                        // is 1.
                        case ProjectorCommand.FrameMultiplier3D:
                            var multiplier = (FrameMultiplier3D)control.Value;
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)((int)multiplier + 1);
                            break;

                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)control.Value;
                            break;

                        case ProjectorCommand.DarkTime3D:
                            _selectedProjector.DarkTime3D = (DarkTime3D)control.Value;
                            break;

                        case ProjectorCommand.SynchOffset3D:
                            _selectedProjector.SynchOffset3D = (int)control.Value;
                            break;

                        case ProjectorCommand.SynchPolarity3D:
                            _selectedProjector.SynchPolarity3D = (SynchPolarity3D)control.Value;
                            break;

                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)control.Value;
                            break;

                        // Both lamp mode commands set the single LampMode property; the command
                        // written is the one the control carries.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            _selectedProjector.LampMode = (int)control.Value;
                            break;

                        // Applies a lower bound that depends on the model: Lightning2D and
                        // Lightning3D get at least 60, and every other model gets at least 85. No
                        // upper bound is applied here. For example, 50 on a Lightning3D is stored
                        // as 60, 70 on any other model becomes 85, and 90 stays 90.
                        case ProjectorCommand.LampPower:
                            var lampPower = (int)control.Value;
                            if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                                _selectedProjector.LampPower = Math.Max(lampPower, 60);
                            else
                                _selectedProjector.LampPower = Math.Max(lampPower, 85);
                            break;

                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation)control.Value;
                            break;

                        case ProjectorCommand.DviBoostEq:
                            _selectedProjector.DviBoostEq = (bool)control.Value;
                            break;

                        case ProjectorCommand.DigitalColorSpace:
                            _selectedProjector.DigitalColorSpace = (DigitalColorSpace)control.Value;
                            break;

                        case ProjectorCommand.DigitalRange:
                            _selectedProjector.DigitalRange = (DigitalRange)control.Value;
                            break;

                        case ProjectorCommand.DviPort:
                            _selectedProjector.DviPort = (DviPort)control.Value;
                            break;

                        case ProjectorCommand.ComponentColorSpace:
                            _selectedProjector.ComponentColorSpace = (ComponentColorSpace)control.Value;
                            break;

                        case ProjectorCommand.ComponentSyncType:
                            _selectedProjector.ComponentSyncType = (ComponentSyncType)control.Value;
                            break;

                        case ProjectorCommand.Stream3GSDI:
                            _selectedProjector.Stream3GSDI = (Stream3GSDI)control.Value;
                            break;

                        // The setter runs only when the new value differs from the projector's
                        // current Shutter value. However, updatable stays true, so
                        // BeginWriteParameter is still called when the two match.
                        case ProjectorCommand.Shutter:
                            var shutter = (bool)control.Value;
                            if (shutter != _selectedProjector.Shutter)
                                _selectedProjector.Shutter = shutter;
                            break;

                        // Follows the same pattern as Shutter: the Power setter is skipped when
                        // the value is unchanged, but the write still follows.
                        case ProjectorCommand.Power:
                            var power = (bool)control.Value;
                            if (power != _selectedProjector.Power)
                                _selectedProjector.Power = power;
                            break;

                        // The Gamut command is stored on the GamutTable property.
                        case ProjectorCommand.Gamut:
                            _selectedProjector.GamutTable = (Gamut)control.Value;
                            break;

                        case ProjectorCommand.FormatterPattern:
                            _selectedProjector.FormatterPattern = (FormatterPattern)control.Value;
                            break;

                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendLeft:
                            _selectedProjector.EdgeBlendL = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendTop:
                            _selectedProjector.EdgeBlendT = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendRight:
                            _selectedProjector.EdgeBlendR = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBottom:
                            _selectedProjector.EdgeBlendB = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottom:
                            _selectedProjector.EdgeBlendBluB = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            _selectedProjector.EdgeBlendBluBL = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            _selectedProjector.EdgeBlendBluBR = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            _selectedProjector.EdgeBlendBluUnblended = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            _selectedProjector.EdgeBlendBluMiddleL = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            _selectedProjector.EdgeBlendBluMiddleR = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTop:
                            _selectedProjector.EdgeBlendBluT = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            _selectedProjector.EdgeBlendBluTL = (int)control.Value;
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            _selectedProjector.EdgeBlendBluTR = (int)control.Value;
                            break;

                        // As with the four-corner cases, either coordinate rebuilds the full point
                        // from its own pair of X and Y controls, and each of the four numbered
                        // points has its own pair.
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
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)control.Value;
                            break;

                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (bool)control.Value;
                            break;

                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (int)control.Value;
                            break;

                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)control.Value;
                            break;

                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)control.Value;
                            break;

                        case ProjectorCommand.PipInput:
                            _selectedProjector.PipInput = (PipInput)control.Value;
                            break;

                        case ProjectorCommand.PipMode:
                            _selectedProjector.PipMode = (PipMode)control.Value;
                            break;

                        case ProjectorCommand.PipSize:
                            _selectedProjector.PipSize = (PipSize)control.Value;
                            break;

                        case ProjectorCommand.PipPosition:
                            _selectedProjector.PipPosition = (PipPosition)control.Value;
                            break;

                        case ProjectorCommand.PipHPosition:
                            _selectedProjector.PipHposition = (int)control.Value;
                            break;

                        case ProjectorCommand.PipVPosition:
                            _selectedProjector.PipVposition = (int)control.Value;
                            break;

                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (int)control.Value;
                            break;

                        // Several commands here map to differently named properties: LumaSharpness
                        // to LtiLevel, ChromaSharpness to CtiLevel, RecursiveNR to TrnrLevel and
                        // MosquitoNR to MnrLevel.
                        case ProjectorCommand.LumaSharpness:
                            _selectedProjector.LtiLevel = (LumaSharpness)control.Value;
                            break;

                        case ProjectorCommand.ChromaSharpness:
                            _selectedProjector.CtiLevel = (ChromaSharpness)control.Value;
                            break;

                        case ProjectorCommand.RecursiveNR:
                            _selectedProjector.TrnrLevel = (RecursiveNR)control.Value;
                            break;

                        case ProjectorCommand.MosquitoNR:
                            _selectedProjector.MnrLevel = (MosquitoNR)control.Value;
                            break;

                        case ProjectorCommand.CCSEnabled:
                            _selectedProjector.CcsEnabled = (bool)control.Value;
                            break;

                        case ProjectorCommand.Latency:
                            _selectedProjector.Latency = (Latency)control.Value;
                            break;

                        case ProjectorCommand.SCurvePower:
                            _selectedProjector.ScurvePower = (int)control.Value;
                            break;

                        // Besides storing SystemConfig, this case locks the view with the same
                        // fields and interval as the factory reset, and disables the Setup panel
                        // when that category is selected. The SystemConfig write follows after the
                        // switch, like every other case.
                        case ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig)control.Value;
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;

                            if (_selectedcategory == CommandCategory.Setup)
                                panelGroupContainer.SelectedPanel.Enabled = false;
                            break;

                        case ProjectorCommand.SizePosEnable:
                            _selectedProjector.SizePosistionEnable = (bool)control.Value;
                            break;

                        case ProjectorCommand.SizePosScope:
                            _selectedProjector.SizePositionScope = (SizePosScope)control.Value;
                            break;

                        case ProjectorCommand.SizePosAspectLock:
                            _selectedProjector.SizePositionAspectLock = (bool)control.Value;
                            break;

                        case ProjectorCommand.HSize:
                            _selectedProjector.HorzSize = (int)control.Value;
                            break;

                        case ProjectorCommand.VSize:
                            _selectedProjector.VertSize = (int)control.Value;
                            break;

                        case ProjectorCommand.BlankingEnable:
                            _selectedProjector.EnableBlanking = (bool)control.Value;
                            break;

                        case ProjectorCommand.BlankingTop:
                            _selectedProjector.BlankingT = (int)control.Value;
                            break;

                        case ProjectorCommand.BlankingBottom:
                            _selectedProjector.BlankingB = (int)control.Value;
                            break;

                        case ProjectorCommand.BlankingLeft:
                            _selectedProjector.BlankingL = (int)control.Value;
                            break;

                        case ProjectorCommand.BlankingRight:
                            _selectedProjector.BlankingR = (int)control.Value;
                            break;

                        case ProjectorCommand.IRAddress:
                            _selectedProjector.IrAddress = (int)control.Value;
                            break;

                        case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)control.Value;
                            break;

                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (int)control.Value;
                            break;

                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (bool)control.Value;
                            break;

                        // Any command not listed here clears updatable, so the projector is left
                        // untouched and nothing is written.
                        default:
                            updatable = false;
                            break;
                    }

                    // Only the single command carried by the control is written, whereas the Apply
                    // buttons write groups of commands.
                    if (updatable)
                        _selectedProjector.BeginWriteParameter(control.Parameter);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to change parameter: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The four array dimension handlers only refresh the EdgeBlend task pane. Their values
        /// reach the projector only when buttonEBApplyDimensions_Clicked runs.
        /// </summary>
        private void paramEBHPosition_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBVPosition_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayHeight_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBArrayWidth_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Refreshes the Input pane and resets the projector's category cache before the warning
        /// check. For a 3D projector, paramInput.Value is cast to Input3D, and choosing MainDVI,
        /// SubHDMI or DualPipe shows an information box without blocking the selection. On a
        /// projector that is not 3D no message is shown.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();

            if (_selectedProjector.Is3DProjector)
            {
                //Test the selection for the warning message
                var input = (Input3D)paramInput.Value;
                if (input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe)
                    System.Windows.Forms.MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Refreshes only the Warp pane. Like the other category handlers below it, it writes
        /// nothing to the projector.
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

        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Edge blend mode uses its own refresh method rather than UpdateTaskPaneUI with a
        /// category.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Blanking enable also has a dedicated refresh method, UpdateBlankingTaskPaneUI, rather
        /// than a category refresh.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        #endregion
    }
}
