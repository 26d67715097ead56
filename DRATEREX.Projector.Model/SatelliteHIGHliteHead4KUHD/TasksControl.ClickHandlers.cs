/*
 * Turns clicks and mouse presses on the projector task panes into projector commands and parameter
 * writes. Lens, zoom and focus movement starts on MouseDown through ExecuteMouseCommand and is
 * ended by a LensStop sent from the matching MouseUp handler. Nudge, calibrate and lens-memory
 * buttons send one-shot commands that take their arguments from _appSettings or the lens memory
 * spinner. Parameter writes copy control values into _projector properties or arrays first and
 * then pass the matching commands to BeginWriteParameter. Most reset buttons send their command
 * and then call RefreshTaskPane for their pane, and the more drastic actions first ask for
 * confirmation or lock the selected view with a busy text.
 */
#region Using statements

using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.Net;
using System.Windows.Forms;

#endregion

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHead4KUHD
{
    /// <summary>
    /// TasksControl for the Satellite model of projectors
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private methods

        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            // _previousTaskPane is assigned before DisplayTaskPane runs, so it already names the
            // geometry pane when the blanking pane is shown.
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        private void linkSetupMemoryPresets_Clicked(object sender, EventArgs e)
        {
            // As with the blanking link, the setup pane is stored as the previous pane before the
            // memory presets pane is displayed.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneMemPresets);
        }

        /// <summary>
        /// Handles the MouseDown event of the buttonZoomIn control.
        /// Send zoom+ command.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs" /> instance containing the event data.</param>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            // Zoom, focus and lens shift buttons work as pairs: MouseDown starts the motion here,
            // and the button's MouseUp handler sends LensStop to end it.
            ExecuteMouseCommand(ProjectorCommand.ZoomIn);
        }

        /// <summary>
        /// Handles the MouseDown event of the buttonZoomOut control.
        /// Send zoom- command.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs" /> instance containing the event data.</param>
        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ZoomOut);
        }

        /// <summary>
        /// Handles the MouseUp event of the buttonZoom control.
        /// Send MotorStop(Zoom) command.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs" /> instance containing the event data.</param>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            // One LensStop command ends zoom motion, and the focus and lens shift MouseUp handlers
            // send the same command.
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Handles the MouseDown event of the buttonFocusNear control.
        /// Send FocusNear command.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs" /> instance containing the event data.</param>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FocusNear);
        }

        /// <summary>
        /// Handles the MouseDown event of the buttonFocusFar control.
        /// Send FocusFar command.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs" /> instance containing the event data.</param>
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Handles the MouseUp event of the buttonFocus control.
        /// Send MotorStop command.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs" /> instance containing the event data.</param>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the focus motion started by FocusNear or FocusFar, using the same LensStop as
            // the zoom and lens buttons.
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            // The step size is read from _appSettings.LensNudgeSize on every click, so a changed
            // setting applies to the next nudge without any other update.
            _projector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            // Same pattern as the left nudge, with the step taken from _appSettings.LensNudgeSize
            // at click time.
            _projector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            // Upward nudge, again with the step size read from _appSettings at the moment of the
            // click.
            _projector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            // Downward nudge, with the step size taken from _appSettings when the button is
            // clicked.
            _projector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Buttons the lens center_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            // Unlike the stop and nudge commands, centring goes through BeginSendCommand and
            // passes two true flags.
            _projector.BeginSendCommand(ProjectorCommand.LensCentre, true, true);
        }

        /// <summary>
        /// Handles the MouseDown event of the buttonLensLeft control.
        /// Send the MoveLensLeft command.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs" /> instance containing the event data.</param>
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensLeft);
        }

        /// <summary>
        /// Handles the MouseDown event of the buttonLensRight control.
        /// Send the MoveLensRight command.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs" /> instance containing the event data.</param>
        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensRight);
        }

        /// <summary>
        /// Handles the MouseDown event of the buttonLensUp control.
        /// Send the MoveLensUp command.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs" /> instance containing the event data.</param>
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensUp);
        }

        /// <summary>
        /// Handles the MouseDown event of the buttonLensDown control.
        /// Send the MoveLensDown command.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs" /> instance containing the event data.</param>
        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensDown);
        }

        /// <summary>
        /// Handles the MouseUp event of the buttonLens control.
        /// Send MotorStop command.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs" /> instance containing the event data.</param>
        private void buttonLens_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the motion started by any of the four lens shift MouseDown handlers.
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Buttons the lens stop_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            // A separate stop button that sends the same LensStop as the MouseUp handlers, for
            // stopping motion started by another command such as centring.
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            // Each enabled calibration setting starts its own command, in the order focus, zoom,
            // centre. If all three settings are false, the click sends nothing.
            if (_appSettings.LensCalibrateFocus)
                _projector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            if (_appSettings.LensCalibrateZoom)
                _projector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            // LensCentre is sent here without the two true flags that buttonLensCentre_Click
            // passes.
            if (_appSettings.LensCalibrateCentre)
                _projector.BeginSendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // NumericUpDown.Value is a decimal, and the int cast drops any fractional part, so 3.0
            // becomes slot 3. Save, recall and clear all read this one spinner, so the slot shown
            // is the slot each button acts on.
            int memory = (int)nudLensMemory.Value;
            _projector.SendCommand(ProjectorCommand.LensSave, memory);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            // Recalls the lens memory slot shown in the shared spinner.
            _projector.SendCommand(ProjectorCommand.LensRecall, memory);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            // Clears the lens memory slot shown in the shared spinner.
            _projector.SendCommand(ProjectorCommand.LensClear, memory);
        }

        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // IPAddress.TryParse also accepts shortened IPv4 forms and IPv6 text, so the dot count
            // check demands four dotted parts. For example, "192.168" parses as an address but
            // splits into only 2 parts and is rejected, and "::1" splits into 1 part.
            if (!IPAddress.TryParse(paramLanIP.Value, out IPAddress address) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                // Returning here leaves every _projector LAN property unchanged when the IP is
                // rejected.
                return;
            }

            // The subnet gets the same two checks, and address is reused only as the out target;
            // its parsed value is never read.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out address) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // The text values themselves are stored, not the parsed IPAddress. They are assigned
            // before BeginWriteParameter is called, and the DHCP value is passed on without a
            // check.
            _projector.LanIP = paramLanIP.Value;
            _projector.LanSubnet = paramLanSubnet.Value;
            _projector.LanDHCP = paramLanDHCP.Value;

            // All three LAN settings are written in one call, in the order IP, subnet, DHCP.
            ProjectorCommand[] commands = {ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP};
            _projector.BeginWriteParameter(commands);
        }

        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            // Resync goes through ExecuteCommand, not a direct _projector call like the lens
            // commands.
            ExecuteCommand(ProjectorCommand.Resync);
        }

        /// <summary>
        /// Button SendTCGD1_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSendTCGD1_Click(object sender, EventArgs e)
        {
            // Tcgd1Data holds x/y pairs as floats cast from the spinners' decimals: indices 0-7
            // are green, red, blue and white, 8-9 magenta, 10-11 yellow and 12-13 cyan.
            _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            // If either magenta coordinate is zero, both are derived by TCGDCalculateCMY from the
            // red, blue, green and white spinners, with the current values passed in by ref. The
            // results are made positive and rounded to three places, midpoint away from zero, so
            // -0.3125 becomes 0.313. They are written back to the spinners, and setting a
            // NumericUpDown outside its Minimum or Maximum throws ArgumentOutOfRangeException.
            if (nudTCGDMX1.Value == 0 || nudTCGDMY1.Value == 0)
            {
                decimal calcX = nudTCGDMX1.Value;
                decimal calcY = nudTCGDMY1.Value;
                Tools.ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value,
                    nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref calcX,
                    ref calcY, TCGDSupportedColours.Magenta);
                nudTCGDMX1.Value = Math.Round(Math.Abs(calcX), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY1.Value = Math.Round(Math.Abs(calcY), 3, MidpointRounding.AwayFromZero);
            }
            // The spinners are read again after any recalculation, so the array gets the derived
            // magenta values that are now shown.
            _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;
            // Yellow uses the same zero test and calculation as magenta, with
            // TCGDSupportedColours.Yellow.
            if (nudTCGDYX1.Value == 0 || nudTCGDYY1.Value == 0)
            {
                decimal calcX = nudTCGDYX1.Value;
                decimal calcY = nudTCGDYY1.Value;
                Tools.ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value,
                    nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref calcX,
                    ref calcY, TCGDSupportedColours.Yellow);
                nudTCGDYX1.Value = Math.Round(Math.Abs(calcX), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY1.Value = Math.Round(Math.Abs(calcY), 3, MidpointRounding.AwayFromZero);
            }
            // Yellow is read after the possible recalculation, into indices 10-11.
            _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
            // Cyan repeats the same check and derivation, with TCGDSupportedColours.Cyan.
            if (nudTCGDCX1.Value == 0 || nudTCGDCY1.Value == 0)
            {
                decimal calcX = nudTCGDCX1.Value;
                decimal calcY = nudTCGDCY1.Value;
                Tools.ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value,
                    nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref calcX,
                    ref calcY, TCGDSupportedColours.Cyan);
                nudTCGDCX1.Value = Math.Round(Math.Abs(calcX), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY1.Value = Math.Round(Math.Abs(calcY), 3, MidpointRounding.AwayFromZero);
            }
            // Cyan is read after the possible recalculation, into indices 12-13.
            _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

            // There are 14 commands, one for each array entry, but they are not in numeric order:
            // Tcgd1Data1-6 come first, then Tcgd1Data9-14, and Tcgd1Data7 and Tcgd1Data8 come
            // last.
            ProjectorCommand[] commands =
            {
                ProjectorCommand.Tcgd1Data1, ProjectorCommand.Tcgd1Data2, ProjectorCommand.Tcgd1Data3, ProjectorCommand.Tcgd1Data4,
                ProjectorCommand.Tcgd1Data5, ProjectorCommand.Tcgd1Data6, ProjectorCommand.Tcgd1Data9, ProjectorCommand.Tcgd1Data10,
                ProjectorCommand.Tcgd1Data11, ProjectorCommand.Tcgd1Data12, ProjectorCommand.Tcgd1Data13, ProjectorCommand.Tcgd1Data14,
                ProjectorCommand.Tcgd1Data7, ProjectorCommand.Tcgd1Data8
            };
            // The writes start only after all 14 array entries, including any derived cyan,
            // magenta and yellow values, are filled in.
            _projector.BeginWriteParameter(commands);
        }


        /// <summary>
        /// Button SendTCGD2_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSendTCGD2_Click(object sender, EventArgs e)
        {
            // Mirrors buttonSendTCGD1_Click for the second set, using the *2 spinners, Tcgd2Data
            // and the Tcgd2Data commands, with the same index layout.
            _projector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _projector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _projector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _projector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _projector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _projector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _projector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _projector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;
            // If either magenta coordinate is zero, the same derivation, absolute value and
            // three-place rounding are applied, using the second set's primaries and white.
            if (nudTCGDMX2.Value == 0 || nudTCGDMY2.Value == 0)
            {
                decimal calcX = nudTCGDMX2.Value;
                decimal calcY = nudTCGDMY2.Value;
                Tools.ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value,
                    nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref calcX,
                    ref calcY, TCGDSupportedColours.Magenta);
                nudTCGDMX2.Value = Math.Round(Math.Abs(calcX), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY2.Value = Math.Round(Math.Abs(calcY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;
            // Yellow derivation for the second set, triggered when either spinner reads zero.
            if (nudTCGDYX2.Value == 0 || nudTCGDYY2.Value == 0)
            {
                decimal calcX = nudTCGDYX2.Value;
                decimal calcY = nudTCGDYY2.Value;
                Tools.ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value,
                    nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref calcX,
                    ref calcY, TCGDSupportedColours.Yellow);
                nudTCGDYX2.Value = Math.Round(Math.Abs(calcX), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY2.Value = Math.Round(Math.Abs(calcY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
            // Cyan derivation for the second set, triggered when either spinner reads zero.
            if (nudTCGDCX2.Value == 0 || nudTCGDCY2.Value == 0)
            {
                decimal calcX = nudTCGDCX2.Value;
                decimal calcY = nudTCGDCY2.Value;
                Tools.ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value,
                    nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref calcX,
                    ref calcY, TCGDSupportedColours.Cyan);
                nudTCGDCX2.Value = Math.Round(Math.Abs(calcX), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY2.Value = Math.Round(Math.Abs(calcY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

            // The order matches the first set: Data1-6, then Data9-14, then Data7 and Data8.
            ProjectorCommand[] commands =
            {
                ProjectorCommand.Tcgd2Data1, ProjectorCommand.Tcgd2Data2, ProjectorCommand.Tcgd2Data3, ProjectorCommand.Tcgd2Data4,
                ProjectorCommand.Tcgd2Data5, ProjectorCommand.Tcgd2Data6, ProjectorCommand.Tcgd2Data9, ProjectorCommand.Tcgd2Data10,
                ProjectorCommand.Tcgd2Data11, ProjectorCommand.Tcgd2Data12, ProjectorCommand.Tcgd2Data13, ProjectorCommand.Tcgd2Data14,
                ProjectorCommand.Tcgd2Data7, ProjectorCommand.Tcgd2Data8
            };
            _projector.BeginWriteParameter(commands);
        }

        private void buttonResetTCGD1_Click(object sender, EventArgs e)
        {
            // The reset is sent through ExecuteCommand, and then RefreshTaskPane is called for the
            // first TCGD pane.
            ExecuteCommand(ProjectorCommand.TCGD1Reset);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        private void buttonResetTCGD2_Click(object sender, EventArgs e)
        {
            // Same reset-then-refresh sequence for the second TCGD set.
            ExecuteCommand(ProjectorCommand.TCGD2Reset);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }
        private void buttonSendMCGD_Click(object sender, EventArgs e)
        {
            // Any answer but Yes returns before McgdData is touched.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

            // MCGD carries only the eight green, red, blue and white coordinates in the same index
            // order as TCGD, with no cyan, magenta or yellow derivation.
            _projector.McgdData[0] = (float)nudMCGDGX.Value;
            _projector.McgdData[1] = (float)nudMCGDGY.Value;
            _projector.McgdData[2] = (float)nudMCGDRX.Value;
            _projector.McgdData[3] = (float)nudMCGDRY.Value;
            _projector.McgdData[4] = (float)nudMCGDBX.Value;
            _projector.McgdData[5] = (float)nudMCGDBY.Value;
            _projector.McgdData[6] = (float)nudMCGDWX.Value;
            _projector.McgdData[7] = (float)nudMCGDWY.Value;

            // The eight commands are in numeric order, matching array indices 0-7.
            ProjectorCommand[] commands =
            {
                ProjectorCommand.McgdData1, ProjectorCommand.McgdData2, ProjectorCommand.McgdData3, ProjectorCommand.McgdData4, 
                ProjectorCommand.McgdData5, ProjectorCommand.McgdData6, ProjectorCommand.McgdData7, ProjectorCommand.McgdData8
            };
            _projector.BeginWriteParameter(commands);
        }

        private void buttonResetMCGD_Click(object sender, EventArgs e)
        {
            // Shows the same confirmation as the MCGD write, and declining skips both the reset
            // and the refresh.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            ExecuteCommand(ProjectorCommand.Mcgdreset);
            RefreshTaskPane(taskPaneColorMaxMCGD);
        }

        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            // The refresh is called right after BeginSendCommand, without any wait between the two
            // calls.
            _projector.BeginSendCommand(ProjectorCommand.HSGReset);
            RefreshTaskPane(taskPaneManColorMatch);
        }

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // The dialog offers Yes, No and Cancel, and both No and Cancel abort.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) != DialogResult.Yes) return;

            // The view is locked with a busy text, LockInterval 300 and the current time before
            // the reset is sent. The blanking reset sets LockInterval to 5.
            _selectedView.BusyText = "Factory Reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 300;
            _selectedView.TimeStamp = DateTime.Now;

            // In the Service category, the selected panel of panelGroupContainer is also disabled.
            if (_selectedcategory == CommandCategory.Service)
                panelGroupContainer.SelectedPanel.Enabled = false;

            // FactoryReset is sent only after the lock and panel changes above are in place.
            _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
        }

        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.LiftGainReset);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }

        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.DigitalZoomReset);
            RefreshTaskPane(taskPaneGeometry);
        }

        private void buttonBlankingReset_Clicked(object sender, EventArgs e)
        {
            // The view is locked with LockInterval 5 before the blanking reset is issued and the
            // pane refreshed.
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = DateTime.Now;
            ResetBlankingSettings();
            RefreshTaskPane(taskPaneBlanking);
        }

        /// <summary>
        /// This is internal, so code elsewhere in the assembly can send the blanking reset without
        /// the view lock and refresh done by the button handler.
        /// </summary>
        internal void ResetBlankingSettings()
        {
            ExecuteCommand(ProjectorCommand.BlankingReset);
        }

        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            // Sends the IR code reset, then calls RefreshTaskPane for the IR pane.
            _projector.BeginSendCommand(ProjectorCommand.ResetIRCode);
            RefreshTaskPane(taskPaneIR);
        }

        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            // The selected item is cast to MemoryPreset and stored in RecallPreset before the
            // single RecallMemory write is started.
            _projector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.RecallMemory);
        }

        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            // Same pattern as recall: the preset is stored in SavePreset first, then the
            // SavePreset write is started.
            _projector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.SavePreset);
        }

        private void paramResetErrorInfo_Clicked(object sender, EventArgs e)
        {
            // Sends the error reset, then calls RefreshTaskPane for the error information pane.
            _projector.BeginSendCommand(ProjectorCommand.ErrorReset);
            RefreshTaskPane(taskPaneErrorInformation);
        }

        #endregion
    }
}
