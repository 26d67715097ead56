/*
 * Turns the panel's Windows Forms events into commands and parameter writes for the projector held
 * in _selectedProjector. Lens, focus and zoom buttons send commands straight away: a press starts
 * motion and the release or a Stop button sends LensStop. Single-value edits all go through
 * Paramater_ValueChanged, which stores the new value in a projector property and then calls
 * BeginWriteParameter with that parameter's command. Apply buttons copy a group of values and
 * write the group as one batch. Mode selectors only call UpdateTaskPaneUI for their category. Only
 * Paramater_ValueChanged checks for a null projector, so every other handler needs a projector to
 * be selected already.
 */
#pragma warning disable CS1591
#pragma warning restore

using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Lightning2D
{
    /// <summary>
    /// The Task Control class.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region - Event Handling Region -

        #region Stabilizer Events

        /// <summary>
        /// Releasing the zoom button sends LensStop with no argument, so a zoom lasts only while
        /// the button is held down.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// The press starts a focus move toward near with no step or speed argument. The move keeps
        /// going until the focus MouseUp handler or a Stop button sends LensStop.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// This is the far-direction counterpart of the near press and relies on the same LensStop
        /// release path to end the move.
        /// </summary>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Sends the same generic LensStop as every other stop handler here, so it halts any lens
        /// motion, not only focus.
        /// </summary>
        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// This is the shared release handler for the focus buttons. Without it, a focus move
        /// started on press would keep running until a Stop button was clicked.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Zoom stop sends the same LensStop command as the focus and lens-shift stops, so there is
        /// no zoom-only stop.
        /// </summary>
        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Sends CalibrateZoom through SendCommand, whereas the combined calibrate handler below
        /// uses BeginSendCommand for the same command.
        /// </summary>
        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);

        }

        /// <summary>
        /// Calibrates focus on its own, whatever the LensCalibrateFocus setting that the combined
        /// calibrate button checks.
        /// </summary>
        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);

        }

        #endregion

        #region Lens Events

        /// <summary>
        /// A nudge moves the lens by the step in _appSettings.LensNudgeSize on each click. This
        /// handler sends no LensStop afterward, unlike the held move buttons.
        /// </summary>
        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Uses the same LensNudgeSize setting as the other nudges, so changing it changes all four
        /// directions alike.
        /// </summary>
        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Right nudge with the shared LensNudgeSize step; the setting is read fresh on every
        /// click.
        /// </summary>
        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Down nudge with the shared LensNudgeSize step.
        /// </summary>
        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Sends LensCentre with no argument.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        /// <summary>
        /// Click stop for the lens-shift group; it sends the same LensStop as every release
        /// handler.
        /// </summary>
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);

        }

        /// <summary>
        /// Held move: the press sends LensUp with _appSettings.LensMoveSpeed as its argument, so
        /// that setting controls speed rather than distance. The paired MouseUp handler sends
        /// LensStop.
        /// </summary>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);

        }

        /// <summary>
        /// Left counterpart of the held move; it is stopped by buttonLensLeft_MouseUp.
        /// </summary>
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Right counterpart of the held move; it is stopped by buttonLensRight_MouseUp.
        /// </summary>
        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Down counterpart of the held move; it is stopped by buttonLensDown_MouseUp.
        /// </summary>
        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
        }

        /// <summary>
        /// Click stop that sends LensStop no matter which direction is moving.
        /// </summary>
        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Each direction has its own release handler, but all of them send the same LensStop, so
        /// releasing any one stops all lens motion.
        /// </summary>
        private void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Release of the left button; it sends the generic LensStop.
        /// </summary>
        private void buttonLensLeft_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Release of the right button; it sends the generic LensStop.
        /// </summary>
        private void buttonLensRight_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Release of the down button; it sends the generic LensStop.
        /// </summary>
        private void buttonLensDown_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// The handlers in this file read LensNudgeSize, LensMoveSpeed and the three calibrate
        /// flags from _appSettings at each event instead of caching them.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Each of the three flags is checked on its own, and each enabled step is queued with
        /// BeginSendCommand in the fixed order focus, zoom, centre. With all flags off nothing is
        /// sent. For example, focus off with zoom and centre on queues CalibrateZoom and then
        /// LensCenter.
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
            // NumericUpDown.Value is a decimal, and the int cast truncates any fraction, so only
            // the whole part is sent as the memory slot.
            int memory = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memory);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            // Recall reads the same nudLensMemory control as save, so a slot saved under one
            // number is recalled with that same number.
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memory);
        }

        #endregion Lens Events

        #region Input Event

        /// <summary>
        /// When the input changes, the Input pane is refreshed first and then the projector's
        /// category cache is cleared. On 3D projectors the new value is also checked, and the
        /// warning below is shown for three particular inputs.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            _selectedProjector.ResetCategoryCache();
            if (_selectedProjector.Is3DProjector)
            {
                Input3D input = (Input3D)paramInput.Value;
                // The warning appears only for MainDVI, SubHDMI and DualPipe on a 3D projector. It
                // is for information only: the selected input is neither blocked nor reverted, and
                // 2D projectors never show it.
                if (input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe)
                    MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Color Event

        /// <summary>
        /// Changing the gamut only refreshes the Color pane; this handler sends nothing to the
        /// projector.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        #endregion

        #region Warp Events

        /// <summary>
        /// A warp mode change refreshes the Warp pane through UpdateTaskPaneUI; this handler sends
        /// nothing itself.
        /// </summary>
        internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        #endregion Warp Events

        #region EdgeBlend Events

        /// <summary>
        /// A curve type change refreshes the EdgeBlend pane; this handler sends nothing itself.
        /// </summary>
        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        #endregion

        #region SystemConfig Events

        /// <summary>
        /// A system config change refreshes the SystemConfig pane; this handler sends nothing
        /// itself.
        /// </summary>
        internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
        }

        #endregion

        #region EdgeBlend Events

        private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
        {
            // Collects only the array commands whose control value differs from the projector's
            // current property. Each property is updated before its command is added, so the batch
            // carries the new values. For example, with a projector at height 2 and width 2,
            // setting width to 3 puts only ArrayWidth in the list, and ArrayWidth becomes 3.
            List<ProjectorCommand> pList = new List<ProjectorCommand>();
            if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
            {
                _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
                pList.Add(ProjectorCommand.ArrayHeight);
            }

            if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
            {
                _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
                pList.Add(ProjectorCommand.ArrayWidth);
            }

            // The horizontal and vertical set positions use the same compare-then-update pattern
            // as height and width.
            if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
            {
                _selectedProjector.ArrayHSet = paramEBHPosition.Value;
                pList.Add(ProjectorCommand.ArrayHSet);
            }

            if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
            {
                _selectedProjector.ArrayVSet = paramEBVPosition.Value;
                pList.Add(ProjectorCommand.ArrayVSet);
            }

            // With no differences the list stays empty and nothing is sent, not even the
            // blank-lock pair. Otherwise BlankLock "on", the batched BeginWriteParameter call and
            // BlankLock "off" are issued in that order.
            if (pList.Count > 0)
            {
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
                _selectedProjector.BeginWriteParameter(pList.ToArray());
                _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
            }
            
        }

        #endregion

        #region Setup Events

        #region Network

        /// <summary>
        /// Both LAN fields must parse as an IPAddress before anything is stored. The parsed value
        /// in dest is discarded, so the parse only decides whether to continue. On failure a
        /// message names the field and the handler returns with the projector object unchanged.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            System.Net.IPAddress dest;
            if (!IPAddress.TryParse(paramLanIP.Value, out dest) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The subnet is checked second, so when both fields are bad only the IP error is
            // shown.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out dest) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The three properties are set before the write call. They are then sent as one
            // BeginWriteParameter batch in IP, subnet, DHCP order. The DHCP value is passed
            // through without any check.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            ProjectorCommand[] cmds = { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            _selectedProjector.BeginWriteParameter(cmds);
        }

        /// <summary>
        /// Works like the LAN apply handler but for the control settings. The IP is validated first
        /// and then the subnet, and either failure returns before the projector object is touched.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            IPAddress dest;
            if (!IPAddress.TryParse(paramControlIP.Value, out dest))
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!IPAddress.TryParse(paramControlSubnet.Value, out dest))
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // As with LAN, the properties are stored first and the three control commands are
            // written as one batch in IP, subnet, DHCP order.
            _selectedProjector.ControlIP = paramControlIP.Value;
            _selectedProjector.ControlSubnet = paramControlSubnet.Value;
            _selectedProjector.ControlDHCP = paramControlDHCP.Value;
            ProjectorCommand[] cmds = { ProjectorCommand.ControlIP,
                ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            _selectedProjector.BeginWriteParameter(cmds);
        }

        #endregion Network

        #region Service

        /// <summary>
        /// Overwrites the first eight entries of the projector's Tcgd1Data array in place and then
        /// writes the TCGD1Data parameter, so the array must hold at least eight elements. Each
        /// decimal is converted to float, which rounds away any precision float cannot hold. No
        /// confirmation is asked, unlike for MCGD.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;       // Gx
            _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;       // Gy
            _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;       // Rx
            _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;       // Ry
            _selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;       // Bx
            _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;       // By
            _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;       // Wx
            _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;       // Wy
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        /// <summary>
        /// Uses the same eight-slot layout for the second table, filled into Tcgd2Data and sent as
        /// TCGD2Data. This button never touches Tcgd1Data, and the first button never touches
        /// Tcgd2Data.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;       // Gx
            _selectedProjector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;       // Gy
            _selectedProjector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;       // Rx
            _selectedProjector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;       // Ry
            _selectedProjector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;       // Bx
            _selectedProjector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;       // By
            _selectedProjector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;       // Wx
            _selectedProjector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;       // Wy
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2Data);
        }

        /// <summary>
        /// An MCGD write needs an explicit Yes. Choosing No or closing the box returns before any
        /// element of McgdData changes, so a cancelled attempt leaves the array as it was.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;       // Gx
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;       // Gy
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;       // Rx
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;       // Ry
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;       // Bx
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;       // By
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;       // Wx
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;       // Wy
            _selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }

        #endregion Service

        #region Maintenance

        /// <summary>
        /// Only Yes proceeds. No and Cancel both return before the view or the projector is
        /// touched.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) != DialogResult.Yes) return;
            // The view is put into a busy, locked state: the message is set, LockInterval is set
            // to 40 and TimeStamp is set to the current time. All of this happens before the reset
            // command is issued.
            _selectedView.BusyText = "Factory Reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 40;
            _selectedView.TimeStamp = DateTime.Now;
            // The selected panel is disabled only when the Setup category is the one shown, which
            // stops edits there during the reset.
            if (_selectedcategory == CommandCategory.Setup) panelGroupContainer.SelectedPanel.Enabled = false;
            // The reset is issued with BeginSendCommand only after the lock state has been set.
            _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
        }

        #endregion Maintenance

        #endregion Setup Events

        #region Parameter Value Changed

        /// <summary>
        /// This is the central handler that maps a ParameterControl's value to a projector property
        /// and writes it. It returns at once while _internalChanging is set, so changes made during
        /// that time are never written. It also does nothing when no projector is selected.
        /// </summary>
        private void Paramater_ValueChanged(object sender, EventArgs e)
        {
            if (_internalChanging) return;
            if (_selectedProjector != null)
            {
                // changed starts as true and only the default branch clears it. Every listed
                // parameter is therefore stored and then written with BeginWriteParameter.
                bool changed = true;
                // The sender is cast with as. A sender that is not a ParameterControl gives null,
                // and reading pc.Parameter then throws inside the try. The catch below shows
                // that exception to the user, and nothing is stored or written.
                ParameterControl pc = sender as ParameterControl;
                try
                {
                    switch (pc.Parameter)
                    {
                        // Input
                        case ProjectorCommand.Input2D:
                        // Input2D and Input3D both store into the single Input property as an int.
                        case ProjectorCommand.Input3D:
                            _selectedProjector.Input = (int)pc.Value;
                            break;

                        // Video
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)pc.Value;
                            break;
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

                        // Color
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
                        case ProjectorCommand.RedDmd:
                            _selectedProjector.RedDMD = (bool) pc.Value;
                            break;
                        case ProjectorCommand.GreenDmd:
                            _selectedProjector.GreenDMD = (bool) pc.Value;
                            break;
                        case ProjectorCommand.BlueDmd:
                            _selectedProjector.BlueDMD = (bool) pc.Value;
                            break;

                        // Position/Size
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)pc.Value;
                            break;
                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)pc.Value;
                            break;
                        case ProjectorCommand.VPosition:
                            _selectedProjector.VertPosition = (int)pc.Value;
                            break;

                        // Warp
                        case ProjectorCommand.GeometryEngine:
                            _selectedProjector.GeometryEngine = (Warp.GeometryEngine)pc.Value;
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
                        case ProjectorCommand.Corner4ULX:
                        case ProjectorCommand.Corner4ULY:
                            // Whichever of X or Y fired, both values are read from their controls,
                            // so the stored point always pairs the current X with the current Y.
                            // For example, setting ULY to 10 while ULX is 5 stores Point(5, 10)
                            // and writes Corner4ULY.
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
                            _selectedProjector.Rotation = (int)pc.Value;
                            break;
                        case ProjectorCommand.WarpSlot:
                            _selectedProjector.WarpSlot = (WarpSlot)pc.Value;
                            break;

                        // 3D
                        case ProjectorCommand.Enable3D:
                            _selectedProjector.Enable3D = (bool)pc.Value;
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            // The value stored is one more than the selected value. For example, a
                            // selection whose integer value is 0 is stored as FrameMultiplier3D
                            // value 1.
                            FrameMultiplier3D fm = (FrameMultiplier3D)pc.Value;
                            _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)(((int)fm) + 1);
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

                        // Lamp
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            // Lamp2Mode and Lamp4Mode share the single LampMode property, stored
                            // as an int.
                            _selectedProjector.LampMode = (int)pc.Value;
                            break;
                        case ProjectorCommand.LampPower:
                            // Lamp power is raised to a floor before it is stored: 60 for
                            // Lightning2D and Lightning3D, 85 for any other model. For example, 50
                            // becomes 60 on a Lightning2D and 85 on other models, while 90 is
                            // unchanged on either. The control itself is not updated by this
                            // handler.
                            int value = (int)pc.Value;
                            if (_selectedProjector.Information.ModelID == ModelType.Lightning2D ||
                                _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                                _selectedProjector.LampPower = Math.Max(value, 60);
                            else
                                _selectedProjector.LampPower = Math.Max(value, 85);
                            break;

                        // Setup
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
                        case ProjectorCommand.Shutter:
                            // The shutter property is assigned only when the new value differs
                            // from the current one. changed stays true either way, so
                            // BeginWriteParameter still runs for an unchanged value.
                            bool shutter = (bool)pc.Value;
                            if (shutter != _selectedProjector.Shutter)
                                _selectedProjector.Shutter = shutter;
                            break;

                        case ProjectorCommand.Power:
                            // Power follows the same rule as the shutter: the property is set only
                            // on a difference, but the write happens every time.
                            bool power = (bool)pc.Value;
                            if (power != _selectedProjector.Power)
                                _selectedProjector.Power = power;
                            break;
                        // Color
                        case ProjectorCommand.Gamut:
                            _selectedProjector.GamutTable = (Gamut)pc.Value;
                            break;
                        case ProjectorCommand.FormatterPattern:
                            _selectedProjector.FormatterPattern = (FormatterPattern)pc.Value;
                            break;
                        case ProjectorCommand.Freeze:
                            _selectedProjector.Freeze = (bool)pc.Value;
                            break;

                        // Edge Blend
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
                        case ProjectorCommand.EdgeBlendBLUX1:
                        case ProjectorCommand.EdgeBlendBLUY1:
                            // The reduced BLU corner points pair their X and Y controls the same
                            // way as the warp corners. Either half firing stores a point built
                            // from both current values.
                            _selectedProjector.EdgeBlendBluReducedTLXY1 = new System.Drawing.Point(
                                paramEBBLURTLX1.Value, paramEBBLURTLY1.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                        case ProjectorCommand.EdgeBlendBLUY2:
                            _selectedProjector.EdgeBlendBluReducedTRXY2 = new System.Drawing.Point(
                                paramEBBLURTRX2.Value, paramEBBLURTRY2.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                        case ProjectorCommand.EdgeBlendBLUY3:
                            _selectedProjector.EdgeBlendBluReducedBLXY3 = new System.Drawing.Point(
                                paramEBBLURBLX3.Value, paramEBBLURBLY3.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                        case ProjectorCommand.EdgeBlendBLUY4:
                            _selectedProjector.EdgeBlendBluReducedBRXY4 = new System.Drawing.Point(
                                paramEBBLURBRX4.Value, paramEBBLURBRY4.Value);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)pc.Value;
                            break;
                        case ProjectorCommand.Segmentation:
                            _selectedProjector.Segmentation = (bool)pc.Value;
                            break;

                        // Vga
                        case ProjectorCommand.VGASamples:
                            _selectedProjector.VGASamples = (int)pc.Value;
                            break;
                        case ProjectorCommand.VGAPhase:
                            _selectedProjector.VGAPhase = (int)pc.Value;
                            break;

                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)pc.Value;
                            break;
                        // PIP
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

                        // Picture Quality
                        case ProjectorCommand.Detail:
                            _selectedProjector.Detail = (int)pc.Value;
                            break;
                        case ProjectorCommand.LumaSharpness:
                            // The picture-quality commands store into properties with different
                            // names (LtiLevel, CtiLevel, TrnrLevel, MnrLevel), so command and
                            // property names do not match one for one.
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
                        // SystemConfig stores the value and then locks the view with
                        // "Rebooting...", using the same interval, time stamp and Setup-panel
                        // disabling as the factory reset. The write runs after the switch, so the
                        // lock is already set when BeginWriteParameter is called.
                        case ProjectorCommand.SystemConfig:
                            _selectedProjector.SystemConfig = (SystemConfig)pc.Value;
                            _selectedView.BusyText = "Rebooting...";
                            _selectedView.Locked = true;
                            _selectedView.LockInterval = 40;
                            _selectedView.TimeStamp = DateTime.Now;
                            if (_selectedcategory == CommandCategory.Setup) panelGroupContainer.SelectedPanel.Enabled = false;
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

                        // lamp compensation.
                        case ProjectorCommand.CompensationMode:
                            _selectedProjector.CompensationMode = (CompensationMode)pc.Value;
                            break;
                        case ProjectorCommand.Compensation:
                            _selectedProjector.Compensation = (int)pc.Value;
                            break;

                        case ProjectorCommand.Conditioning:
                            _selectedProjector.Conditioning = (bool)pc.Value;
                            break;

                        default:
                            // Parameters not listed here leave changed false, so they are neither
                            // stored nor written. A new parameter needs its own case here before
                            // edits to it reach the projector.
                            changed = false;
                            break;
                    }
                    if (changed)
                    {
                        // Only the one command that fired is passed. The value it carries is the
                        // one just stored on the projector object.
                        _selectedProjector.BeginWriteParameter(pc.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// An H position edit only refreshes the EdgeBlend pane. The apply-dimensions handler is
        /// what copies this value to the projector.
        /// </summary>
        private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        #endregion

        /// <summary>
        /// A V position edit only refreshes the EdgeBlend pane; the value is sent by the
        /// apply-dimensions handler.
        /// </summary>
        private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// An array height edit only refreshes the EdgeBlend pane; the apply handler compares it
        /// with ArrayHeight later.
        /// </summary>
        private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// An array width edit only refreshes the EdgeBlend pane; the apply handler compares it
        /// with ArrayWidth later.
        /// </summary>
        private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// A compensation mode change refreshes the Lamps pane; this handler sends nothing itself.
        /// </summary>
        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        /// <summary>
        /// An aspect lock change refreshes the SizePosition pane; this handler sends nothing
        /// itself.
        /// </summary>
        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// A PIP mode change refreshes the PIP pane; this handler sends nothing itself.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// A size/position enable change refreshes the SizePosition pane, the same category as the
        /// aspect lock handler.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }
    }
    #endregion
}
