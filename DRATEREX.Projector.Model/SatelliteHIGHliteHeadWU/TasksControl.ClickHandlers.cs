/*
 * Turns button and link events on the projector task panes into projector commands and parameter
 * writes. Lens, zoom and focus buttons move on MouseDown through ExecuteMouseCommand and send
 * LensStop on MouseUp, so motion lasts only while the button is held. Send handlers copy control
 * values into the projector's properties or arrays (LAN settings, TCGD and MCGD colour data,
 * memory presets), then call BeginWriteParameter with the matching commands, so the values must be
 * stored before the write is started. Reset handlers send a reset command and then refresh the
 * pane that shows the affected settings. The handlers share _projector, _appSettings and
 * _selectedView, which lock-based handlers use to show busy text.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Net;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHeadWU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Stores the setup pane in _previousTaskPane before switching, so code reading that field
        /// sees which pane the memory-preset pane was opened from.
        /// </summary>
        void linkSetupMemoryPresets_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneMemPresets);
        }

        #region zoom button handlers

        /// <summary>
        /// Starts a zoom in that runs while the button is held; the shared buttonZoom_MouseUp
        /// handler stops it.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ZoomOut);
        }

        /// <summary>
        /// Zoom has no stop command of its own: it uses the same LensStop as focus and lens shift,
        /// so releasing any of these buttons stops all lens motion.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        #endregion

        #region focus button handlers

        /// <summary>
        /// Starts focusing near while the button is held; buttonFocus_MouseUp ends it with
        /// LensStop.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Ends the focus move started on MouseDown. If this handler is not wired to both focus
        /// buttons, the lens keeps moving after release.
        /// </summary>
        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        #endregion

        #region nudge button handlers

        /// <summary>
        /// Each click moves the lens one step in a direction, sized by _appSettings.LensNudgeSize;
        /// there is no matching stop because a nudge is a single move.
        /// </summary>
        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }

        #endregion

        #region lens button handlers

        /// <summary>
        /// Unlike the centre step in buttonLensCalibrate_Click, this call passes two extra true
        /// arguments to BeginSendCommand.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.LensCentre, true, true);
        }

        /// <summary>
        /// Starts a continuous lens shift while held; left, right, up and down all share
        /// buttonLens_MouseUp to stop.
        /// </summary>
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensLeft);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensRight);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensUp);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensDown);
        }

        /// <summary>
        /// Stops a held lens shift with the same LensStop command sent by the explicit stop button
        /// below.
        /// </summary>
        private void buttonLens_MouseUp(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Lets the user stop lens motion directly, for example when the MouseUp that would have
        /// stopped it was missed.
        /// </summary>
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Opens the lens settings held by _appSettings, which also supply the nudge size and the
        /// calibration flags used here.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Sends one command for each enabled calibration flag, in the order focus, zoom, centre.
        /// If no flag is set, nothing is sent.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus)
                _projector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
            if (_appSettings.LensCalibrateZoom)
                _projector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
            if (_appSettings.LensCalibrateCentre)
                _projector.BeginSendCommand(ProjectorCommand.LensCentre);
        }

        /// <summary>
        /// The numeric control's decimal value is cast to int, which drops any fraction, so a value
        /// of 3 selects lens memory 3. Save, recall and clear all read the same control.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int memoryIndex = (int)nudLensMemory.Value;
            _projector.SendCommand(ProjectorCommand.LensSave, memoryIndex);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memoryIndex = (int)nudLensMemory.Value;
            _projector.SendCommand(ProjectorCommand.LensRecall, memoryIndex);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            int memoryIndex = (int)nudLensMemory.Value;
            _projector.SendCommand(ProjectorCommand.LensClear, memoryIndex);
        }

        #endregion

        #region  lan ip buttons + commands

        /// <summary>
        /// Checks the IP first and then the subnet. A message is shown only for the first invalid
        /// field, and nothing is written unless both are valid.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress tryIparse;
            // IPAddress.TryParse also accepts short forms such as "10.1", which it reads as
            // 10.0.0.1. The split check requires four dot-separated parts, so "10.1" is rejected
            // here even though it parses.
            if (!IPAddress.TryParse(paramLanIP.Value, out tryIparse) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
            }
            else if (!IPAddress.TryParse(paramLanSubnet.Value, out tryIparse) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                // Reached only when the IP is valid. The subnet is held to the same four-part
                // rule; its actual mask bits are not checked.
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The values go onto the projector object first, because BeginWriteParameter
                // receives only command identifiers, not values.
                _projector.LanIP = paramLanIP.Value;
                _projector.LanSubnet = paramLanSubnet.Value;
                _projector.LanDHCP = paramLanDHCP.Value;
                
                // The three LAN parameters are passed together in this order: DHCP, then IP, then
                // mask.
                ProjectorCommand[] cmds = { ProjectorCommand.LanDHCP, ProjectorCommand.LanIP, ProjectorCommand.LanMask };
                _projector.BeginWriteParameter(cmds);
            }
        }

        #endregion

        #region input re-sync

        /// <summary>
        /// Sends the resync command through ExecuteCommand rather than calling _projector directly.
        /// </summary>
        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.Resync);
        }

        #endregion

        #region TCGD button handlers
        /// <summary>
        /// Builds the 14-entry TCGD 1 array from the form and writes it. Entries 0–7 are taken as
        /// entered. A missing magenta, yellow or cyan point is first computed from the others and
        /// written back to its controls.
        /// </summary>
        private void buttonSendTCGD1_Click(object sender, EventArgs e)
        {
            // Indices 0–7 hold the x,y pairs from the G, R, B and W controls in that order; the
            // write list below must keep this index order.
            _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            // A zero in either coordinate marks the magenta point as not entered, so both
            // coordinates are recalculated from the primaries and white point.
            if (nudTCGDMX1.Value == 0 || nudTCGDMY1.Value == 0)
            {
                decimal m_X = nudTCGDMX1.Value;
                decimal m_Y = nudTCGDMY1.Value;
                // The current control values are passed by ref and replaced with the result for
                // the requested colour, here magenta.
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value,
                                                 nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value,
                                                 nudTCGDWX1.Value, nudTCGDWY1.Value, ref m_X, ref m_Y,
                                                 TCGDSupportedColours.Magenta);
                // The result is made positive and rounded to three places, with halves away from
                // zero: -0.31245 becomes 0.312 and 0.3125 becomes 0.313. NumericUpDown throws if
                // the value falls outside its Minimum or Maximum.
                nudTCGDMX1.Value = decimal.Round(Math.Abs(m_X),3,MidpointRounding.AwayFromZero);
                nudTCGDMY1.Value = decimal.Round(Math.Abs(m_Y),3,MidpointRounding.AwayFromZero);
            }
            // The array is filled from the control, not from m_X, so it gets the rounded value
            // shown to the user whether or not it was recalculated.
            _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;
            // Yellow follows the same zero check, calculation and rounding as magenta, with its
            // own controls.
            if (nudTCGDYX1.Value == 0 || nudTCGDYY1.Value == 0)
            {
                decimal y_X = nudTCGDYX1.Value;
                decimal y_Y = nudTCGDYY1.Value;
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value,
                                                 nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value,
                                                 nudTCGDWX1.Value, nudTCGDWY1.Value, ref y_X, ref y_Y,
                                                 TCGDSupportedColours.Yellow);
                nudTCGDYX1.Value = decimal.Round(Math.Abs(y_X),3,MidpointRounding.AwayFromZero);
                nudTCGDYY1.Value = decimal.Round(Math.Abs(y_Y),3,MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
            // Cyan follows the same pattern and fills indices 12 and 13.
            if (nudTCGDCX1.Value == 0 || nudTCGDCY1.Value == 0)
            {
                decimal c_X = nudTCGDCX1.Value;
                decimal c_Y = nudTCGDCY1.Value;
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value,
                                                 nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value,
                                                 nudTCGDWX1.Value, nudTCGDWY1.Value, ref c_X, ref c_Y,
                                                 TCGDSupportedColours.Cyan);
                nudTCGDCX1.Value = decimal.Round(Math.Abs(c_X),3,MidpointRounding.AwayFromZero);
                nudTCGDCY1.Value = decimal.Round(Math.Abs(c_Y),3,MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;
            // Fourteen command identifiers, one for each array entry, in index order; they run
            // from Tcgd1Data1 to Tcgd1Data14, except that entries 2 and 3 use TCGD1RedX and
            // TCGD1RedY.
            _projector.BeginWriteParameter(ProjectorCommand.Tcgd1Data1, 
                ProjectorCommand.Tcgd1Data2,
                ProjectorCommand.TCGD1RedX,
                ProjectorCommand.TCGD1RedY,
                ProjectorCommand.Tcgd1Data5, 
                ProjectorCommand.Tcgd1Data6, 
                ProjectorCommand.Tcgd1Data7, 
                ProjectorCommand.Tcgd1Data8,
                ProjectorCommand.Tcgd1Data9,
                ProjectorCommand.Tcgd1Data10,
                ProjectorCommand.Tcgd1Data11,
                ProjectorCommand.Tcgd1Data12,
                ProjectorCommand.Tcgd1Data13,
                ProjectorCommand.Tcgd1Data14);
        }
        /// <summary>
        /// Same steps as buttonSendTCGD1_Click, using the set-2 controls, Tcgd2Data and the Tcgd2
        /// commands. Changes to one method usually need the same change in the other.
        /// </summary>
        private void buttonSendTCGD2_Click(object sender, EventArgs e)
        {
            _projector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _projector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _projector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _projector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _projector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _projector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _projector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _projector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;
            if (nudTCGDMX2.Value == 0 || nudTCGDMY2.Value == 0)
            {
                decimal m_X = nudTCGDMX2.Value;
                decimal m_Y = nudTCGDMY2.Value;
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value,
                                                 nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value,
                                                 nudTCGDWX2.Value, nudTCGDWY2.Value, ref m_X, ref m_Y,
                                                 TCGDSupportedColours.Magenta);
                nudTCGDMX2.Value = decimal.Round(Math.Abs(m_X), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY2.Value = decimal.Round(Math.Abs(m_Y), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;
            if (nudTCGDYX2.Value == 0 || nudTCGDYY2.Value == 0)
            {
                decimal y_X = nudTCGDYX2.Value;
                decimal y_Y = nudTCGDYY2.Value;
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value,
                                                 nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value,
                                                 nudTCGDWX2.Value, nudTCGDWY2.Value, ref y_X, ref y_Y,
                                                 TCGDSupportedColours.Yellow);
                nudTCGDYX2.Value = decimal.Round(Math.Abs(y_X), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY2.Value = decimal.Round(Math.Abs(y_Y), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
            if (nudTCGDCX2.Value == 0 || nudTCGDCY2.Value == 0)
            {
                decimal c_X = nudTCGDCX2.Value;
                decimal c_Y = nudTCGDCY2.Value;
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value,
                                                 nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value,
                                                 nudTCGDWX2.Value, nudTCGDWY2.Value, ref c_X, ref c_Y,
                                                 TCGDSupportedColours.Cyan);
                nudTCGDCX2.Value = decimal.Round(Math.Abs(c_X), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY2.Value = decimal.Round(Math.Abs(c_Y), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;
            _projector.BeginWriteParameter(ProjectorCommand.Tcgd2Data1,
                ProjectorCommand.Tcgd2Data2,
                ProjectorCommand.TCGD2RedX,
                ProjectorCommand.TCGD2RedY,
                ProjectorCommand.Tcgd2Data5,
                ProjectorCommand.Tcgd2Data6,
                ProjectorCommand.Tcgd2Data7,
                ProjectorCommand.Tcgd2Data8,
                ProjectorCommand.Tcgd2Data9,
                ProjectorCommand.Tcgd2Data10,
                ProjectorCommand.Tcgd2Data11,
                ProjectorCommand.Tcgd2Data12,
                ProjectorCommand.Tcgd2Data13,
                ProjectorCommand.Tcgd2Data14);
        }

        /// <summary>
        /// Resets TCGD 1 on the projector, then refreshes its pane so the form shows the reset
        /// values rather than stale input.
        /// </summary>
        private void buttonResetTCGD1_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.TcgdReset1);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }
        private void buttonResetTCGD2_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.TcgdReset2);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }
        #endregion

        #region MCGD button handlers

        /// <summary>
        /// Unlike TCGD, the MCGD write asks for confirmation first and has no magenta, yellow or
        /// cyan step: only the eight G, R, B, W coordinates are sent.
        /// </summary>
        private void buttonSendMCGD_Click(object sender, EventArgs e)
        {
            DialogResult RetVal = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?",
                                                   "Modify MCGD",
                                                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Any answer other than Yes, including closing the dialog, leaves the projector and
            // McgdData unchanged.
            if (RetVal != DialogResult.Yes)
            {
                return;
            }

            // Same index layout as entries 0–7 of the TCGD arrays: green, red, blue, then white,
            // each as x then y.
            _projector.McgdData[0] = (float)nudMCGDGX.Value;
            _projector.McgdData[1] = (float)nudMCGDGY.Value;
            _projector.McgdData[2] = (float)nudMCGDRX.Value;
            _projector.McgdData[3] = (float)nudMCGDRY.Value;
            _projector.McgdData[4] = (float)nudMCGDBX.Value;
            _projector.McgdData[5] = (float)nudMCGDBY.Value;
            _projector.McgdData[6] = (float)nudMCGDWX.Value;
            _projector.McgdData[7] = (float)nudMCGDWY.Value;
            _projector.BeginWriteParameter(ProjectorCommand.McgdData1,
                ProjectorCommand.McgdData2,
                ProjectorCommand.McgdData3,
                ProjectorCommand.McgdData4,
                ProjectorCommand.McgdData5,
                ProjectorCommand.McgdData6,
                ProjectorCommand.McgdData7,
                ProjectorCommand.McgdData8);
        }

        /// <summary>
        /// The reset uses the same confirmation prompt as the send, so it cannot be triggered by a
        /// single click.
        /// </summary>
        private void buttonResetMCGD_Click(object sender, EventArgs e)
        {
            DialogResult RetVal = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?",
                                                   "Modify MCGD",
                                                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (RetVal != DialogResult.Yes)
            {
                return;
            }
            ExecuteCommand(ProjectorCommand.Mcgdreset);
            RefreshTaskPane(taskPaneColorMaxMCGD);
        }

        #endregion

        #region manual color match button handlers
        /// <summary>
        /// Sends the HSG reset, then refreshes the manual colour match pane.
        /// </summary>
        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.HSGReset);
            RefreshTaskPane(taskPaneManColorMatch);
        }
        #endregion

        #region factory default reset

        /// <summary>
        /// YesNoCancel is shown, but only Yes goes ahead; No and Cancel both do nothing.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The view is locked with busy text before the command is sent, so the lock is
                // already in place when the reset starts.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300; // allow 5 minutes for factory reset only
                // TimeStamp records when the lock began, and LockInterval gives its length in
                // seconds.
                _selectedView.TimeStamp = DateTime.Now;
                // The selected panel is disabled only when the System category is selected; in
                // other categories the panel stays enabled.
                if (_selectedcategory == CommandCategory.System)
                    panelGroupContainer.SelectedPanel.Enabled = false;
                
                _projector.BeginSendCommand(ProjectorCommand.ResetFactoryDefaults, true, true);
            }
        }

        #endregion

        #region lifts and gains reset

        /// <summary>
        /// Sends the lift and gain reset, then refreshes the lifts and gains pane.
        /// </summary>
        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.LiftGainReset);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }

        #endregion

        #region digital zoom reset

        /// <summary>
        /// Sends the digital zoom reset, then refreshes the geometry pane where that setting
        /// appears.
        /// </summary>
        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ResetDigitalZoom);
            RefreshTaskPane(taskPaneGeometry);
        }

        #endregion

        /// <summary>
        /// Locks the view for five seconds with busy text, performs the reset, then refreshes the
        /// blanking pane.
        /// </summary>
        private void buttonBlankingReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5; // default blanking reset to 5 seconds
            _selectedView.TimeStamp = DateTime.Now;

            ResetBlankingSettings();
            RefreshTaskPane(taskPaneBlanking);
        }

        /// <summary>
        /// Internal, so other classes in the assembly can reset blanking. Unlike
        /// buttonBlankingReset_Clicked, it sets no lock and does no refresh, so a caller must do
        /// these itself.
        /// </summary>
        internal void ResetBlankingSettings()
        {
            ExecuteCommand(ProjectorCommand.BlankingReset);
        }

        /// <summary>
        /// Sends the IR code reset, then refreshes the IR pane.
        /// </summary>
        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ResetIRCode);
            RefreshTaskPane(taskPaneIR);
        }

        #region memory preset buttons

        /// <summary>
        /// The selector value is cast to MemoryPreset and stored on _projector before the write,
        /// which names only the RecallPreset command. Save and recall read the same selector.
        /// </summary>
        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            _projector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.RecallPreset);
        }

        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            _projector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.SavePreset);
        }

        #endregion

        #region error information buttons

        /// <summary>
        /// Sends the error reset, then refreshes the error information pane.
        /// </summary>
        private void paramResetErrorInfo_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ErrorReset);
            RefreshTaskPane(taskPaneErrorInformation);
        }

        #endregion

    }
}
