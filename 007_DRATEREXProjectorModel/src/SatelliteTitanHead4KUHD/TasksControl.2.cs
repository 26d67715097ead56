#region Using Directives

using System;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;

#endregion

namespace DRATEREX.Projector.Model.SatelliteTitanHead4KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Label events

        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            // The geometry pane is remembered before the blanking pane is shown, so going back
            // returns to geometry.
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        private void linkSetupMemoryPresets_Clicked(object sender, EventArgs e)
        {
            // The setup pane is remembered as the pane to return to from memory presets.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneMemPresets);
        }

        #endregion

        #region IMAGE tab click events

        /// <summary>
        /// Zoom, focus and lens moves start on MouseDown and run until the matching MouseUp sends
        /// ADJUST_STOP. Removing the MouseUp handler would leave the motion running.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ZOOM_IN);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ZOOM_OUT);
        }

        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button stops the adjustment.
            _projector.SendCommand(ProjectorCommand.ADJUST_STOP);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FOCUS_NEAR);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FOCUS_FAR);
        }

        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.ADJUST_STOP);
        }

        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            // Each nudge moves by the nudge size from the app settings on every click; it needs no
            // stop command.
            _projector.SendCommand(ProjectorCommand.LENSSHIFT_NUDGE_LEFT, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LENSSHIFT_NUDGE_RIGHT, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LENSSHIFT_NUDGE_UP, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LENSSHIFT_NUDGE_DOWN, _appSettings.LensNudgeSize);
        }

        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            // Centring is started without waiting here; the Stop button sends ADJUST_STOP.
            _projector.BeginSendCommand(ProjectorCommand.LensShiftCentre, true, true);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftLeft);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftRight);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftUp);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftDown);
        }

        private void buttonLens_MouseUp(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.ADJUST_STOP);
        }

        /// <summary>
        /// This explicit stop sends the same command as releasing a held lens button.
        /// </summary>
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.ADJUST_STOP);
        }

        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            // Each calibration runs only if its setting is on, in the order focus, zoom, centre.
            // With all three off, nothing is sent.
            if (_appSettings.LensCalibrateFocus) _projector.BeginSendCommand(ProjectorCommand.LENSSHIFT_FOCUS_CALIBRATE);
            if (_appSettings.LensCalibrateZoom) _projector.BeginSendCommand(ProjectorCommand.LENSSHIFT_ZOOM_CALIBRATE);
            if (_appSettings.LensCalibrateCentre) _projector.BeginSendCommand(ProjectorCommand.LensShiftCentre);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The numeric value is cast to int, so any fractional part is dropped.
            int memory = (int)nudLensMemory.Value;
            _projector.SendCommand(ProjectorCommand.GEOMETRIC_2D_LENS_MEMORY_SAVE, memory);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            // The memory slot number comes from the same control as save and clear.
            _projector.SendCommand(ProjectorCommand.GEOMETRIC_2D_LENS_MEMORY_RECALL, memory);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            _projector.SendCommand(ProjectorCommand.GEOMETRIC_2D_LENS_MEMORY_CLEAR, memory);
        }

        #endregion

        #region SETUP tab click events

        /// <summary>
        /// The IP and subnet must both parse as IP addresses before anything is stored. DHCP is
        /// taken as given.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // Validation
            if (!IPAddress.TryParse(paramLanIP.Value, out IPAddress ipAddress))
            {
                MessageBox.Show
                    (
                        "Lan IP address is invalid, please re-enter.",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation
                    );
                return;
            }
            else if (!IPAddress.TryParse(paramLanSubnet.Value, out ipAddress))
            {
                MessageBox.Show
                    (
                        "Lan Subnet is invalid, please re-enter.",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation
                    );
                return;
            }
            // Store values
            _projector.LanIP = paramLanIP.Value;
            _projector.LanSubnet = paramLanSubnet.Value;
            _projector.LanDHCP = paramLanDHCP.Value;
            // Write
            ProjectorCommand[] listCommands = new ProjectorCommand[]
            {
                ProjectorCommand.OPTIONS_LAN_IP,
                ProjectorCommand.OPTIONS_LAN_SUBNET,
                ProjectorCommand.OPTIONS_LAN_DHCP
            };
            // One write carries IP, subnet and DHCP in this order.
            _projector.BeginWriteParameter(listCommands);
        }

        #endregion

        #region INPUTS tab click events

        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.INPUT_RESYNC);
        }

        #endregion

        #region COLOR tab click events

        private void buttonSendTCGD1_Click(object sender, EventArgs e)
        {
            // Tcgd1Data slots run green, red, blue and white (0-7), then magenta (8-9), yellow
            // (10-11) and cyan (12-13). Each slot lines up with COLOR_CMD_TCGD1..14 in the same
            // order, so reordering either side mismatches the values and the commands.
            _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            // Cyan, magenta and yellow points are derived only when one of their two coordinates
            // is zero. Any nonzero pair the user entered is sent as it stands.
            if (nudTCGDMX1.Value == 0 || nudTCGDMY1.Value == 0)
            {
                // calculate it with these values
                decimal mx = nudTCGDMX1.Value;
                decimal my = nudTCGDMY1.Value;
                // The helper reads the red, blue, green and white values from the controls, not
                // from Tcgd1Data. It fills mx and my through ref; they start as the control
                // values.
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value,
                    nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value,
                    nudTCGDWX1.Value, nudTCGDWY1.Value, ref mx, ref my, TCGDSupportedColours.Magenta);
                // The result is written back into the control before it is copied to Tcgd1Data, so
                // the panel shows exactly what is sent. Abs drops any negative sign, and rounding
                // to 3 places away from zero turns 0.1235 into 0.124 and -0.1234 into 0.123.
                nudTCGDMX1.Value = decimal.Round(Math.Abs(mx), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY1.Value = decimal.Round(Math.Abs(my), 3, MidpointRounding.AwayFromZero);
            }
            // Indices 8 and 9 are read only after the derivation above, so they hold the derived
            // value whenever one was computed.
            _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;
            if (nudTCGDYX1.Value == 0 || nudTCGDYY1.Value == 0)
            {
                // calculate it with these values
                decimal yx = nudTCGDYX1.Value;
                decimal yy = nudTCGDYY1.Value;
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value,
                    nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value,
                    nudTCGDWX1.Value, nudTCGDWY1.Value, ref yx, ref yy, TCGDSupportedColours.Yellow);
                nudTCGDYX1.Value = decimal.Round(Math.Abs(yx), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY1.Value = decimal.Round(Math.Abs(yy), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
            if (nudTCGDCX1.Value == 0 || nudTCGDCY1.Value == 0)
            {
                // calculate it with these values
                decimal cx = nudTCGDCX1.Value;
                decimal cy = nudTCGDCY1.Value;
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value,
                    nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value,
                    nudTCGDWX1.Value, nudTCGDWY1.Value, ref cx, ref cy, TCGDSupportedColours.Cyan);
                nudTCGDCX1.Value = decimal.Round(Math.Abs(cx), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY1.Value = decimal.Round(Math.Abs(cy), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;
            // Fourteen commands, one per Tcgd1Data slot, in slot order.
            ProjectorCommand[] listCommands = new ProjectorCommand[]
            {
                ProjectorCommand.COLOR_CMD_TCGD1,
                ProjectorCommand.COLOR_CMD_TCGD2,
                ProjectorCommand.COLOR_CMD_TCGD3,
                ProjectorCommand.COLOR_CMD_TCGD4,
                ProjectorCommand.COLOR_CMD_TCGD5,
                ProjectorCommand.COLOR_CMD_TCGD6,
                ProjectorCommand.COLOR_CMD_TCGD7,
                ProjectorCommand.COLOR_CMD_TCGD8,
                ProjectorCommand.COLOR_CMD_TCGD9,
                ProjectorCommand.COLOR_CMD_TCGD10,
                ProjectorCommand.COLOR_CMD_TCGD11,
                ProjectorCommand.COLOR_CMD_TCGD12,
                ProjectorCommand.COLOR_CMD_TCGD13,
                ProjectorCommand.COLOR_CMD_TCGD14
            };
            _projector.BeginWriteParameter(listCommands);
        }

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
            // This is the same derivation as the first gamut, but on the second set of controls
            // and on Tcgd2Data.
            if (nudTCGDMX2.Value == 0 || nudTCGDMY2.Value == 0)
            {
                // calculate it with these values
                decimal mx = nudTCGDMX2.Value;
                decimal my = nudTCGDMY2.Value;
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value,
                    nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value,
                    nudTCGDWX2.Value, nudTCGDWY2.Value, ref mx, ref my, TCGDSupportedColours.Magenta);
                nudTCGDMX2.Value = decimal.Round(Math.Abs(mx), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY2.Value = decimal.Round(Math.Abs(my), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;
            if (nudTCGDYX2.Value == 0 || nudTCGDYY2.Value == 0)
            {
                // calculate it with these values
                decimal yx = nudTCGDYX2.Value;
                decimal yy = nudTCGDYY2.Value;
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value,
                    nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value,
                    nudTCGDWX2.Value, nudTCGDWY2.Value, ref yx, ref yy, TCGDSupportedColours.Yellow);
                nudTCGDYX2.Value = decimal.Round(Math.Abs(yx), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY2.Value = decimal.Round(Math.Abs(yy), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
            if (nudTCGDCX2.Value == 0 || nudTCGDCY2.Value == 0)
            {
                // calculate it with these values
                decimal cx = nudTCGDCX2.Value;
                decimal cy = nudTCGDCY2.Value;
                ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value,
                    nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value,
                    nudTCGDWX2.Value, nudTCGDWY2.Value, ref cx, ref cy, TCGDSupportedColours.Cyan);
                nudTCGDCX2.Value = decimal.Round(Math.Abs(cx), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY2.Value = decimal.Round(Math.Abs(cy), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;
            // Fourteen commands match Tcgd2Data slots 0-13 in order.
            ProjectorCommand[] listCommands = new ProjectorCommand[]
            {
                ProjectorCommand.COLOR_CMD_TCGD21,
                ProjectorCommand.COLOR_CMD_TCGD22,
                ProjectorCommand.COLOR_CMD_TCGD23,
                ProjectorCommand.COLOR_CMD_TCGD24,
                ProjectorCommand.COLOR_CMD_TCGD25,
                ProjectorCommand.COLOR_CMD_TCGD26,
                ProjectorCommand.COLOR_CMD_TCGD27,
                ProjectorCommand.COLOR_CMD_TCGD28,
                ProjectorCommand.COLOR_CMD_TCGD29,
                ProjectorCommand.COLOR_CMD_TCGD210,
                ProjectorCommand.COLOR_CMD_TCGD211,
                ProjectorCommand.COLOR_CMD_TCGD212,
                ProjectorCommand.COLOR_CMD_TCGD213,
                ProjectorCommand.COLOR_CMD_TCGD214
            };
            _projector.BeginWriteParameter(listCommands);
        }

        private void buttonResetTCGD1_Click(object sender, EventArgs e)
        {
            // The pane is refreshed after the reset so it shows values read back rather than the
            // old entries.
            ExecuteCommand(ProjectorCommand.COLOR_CMD_TCGD_RESET);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        private void buttonResetTCGD2_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.COLOR_CMD_TCGD_RESET2);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }

        private void buttonSendMCGD_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes, including closing the dialog, leaves the MCGD untouched.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            // Unlike the TCGD sends, MCGD carries only the red, green, blue and white primaries,
            // with no derived points. Slot order matches the CIE command list below.
            _projector.McgdData[0] = (float)nudMCGDGX.Value;
            _projector.McgdData[1] = (float)nudMCGDGY.Value;
            _projector.McgdData[2] = (float)nudMCGDRX.Value;
            _projector.McgdData[3] = (float)nudMCGDRY.Value;
            _projector.McgdData[4] = (float)nudMCGDBX.Value;
            _projector.McgdData[5] = (float)nudMCGDBY.Value;
            _projector.McgdData[6] = (float)nudMCGDWX.Value;
            _projector.McgdData[7] = (float)nudMCGDWY.Value;
            ProjectorCommand[] listCommands = new ProjectorCommand[]
            {
                ProjectorCommand.COLOR_GREEN_CIE_X,
                ProjectorCommand.COLOR_GREEN_CIE_Y,
                ProjectorCommand.COLOR_RED_CIE_X,
                ProjectorCommand.COLOR_RED_CIE_Y,
                ProjectorCommand.COLOR_BLUE_CIE_X,
                ProjectorCommand.COLOR_BLUE_CIE_Y,
                ProjectorCommand.COLOR_WHITE_CIE_X,
                ProjectorCommand.COLOR_WHITE_CIE_Y
            };
            _projector.BeginWriteParameter(listCommands);
        }

        private void buttonResetMCGD_Click(object sender, EventArgs e)
        {
            // The reset asks the same confirmation as a send.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            ExecuteCommand(ProjectorCommand.COLOR_CMD_RESET);
            RefreshTaskPane(taskPaneColorMaxMCGD);
        }


        #endregion
       
        #region COLOR MATCH tab click events

        /// <summary>
        /// The manual colour match reset is followed by a refresh of its pane.
        /// </summary>
        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.COLOR_MCGD_MANUAL_MATCH_RESET);
            RefreshTaskPane(taskPaneManColorMatch);
        }

        #endregion

        #region OPTIONS tab click events

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // Only Yes proceeds. No and Cancel both leave the projector unchanged.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The view is locked and time-stamped before the command goes out, so the busy
                // state covers the whole reset.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                // The options panel is disabled only while it is the category on show.
                if (_selectedcategory == CommandCategory.OPTIONS)
                    panelGroupContainer.SelectedPanel.Enabled = false;
                _projector.BeginSendCommand(ProjectorCommand.OPTIONS_FACTORY, true, true);
            }
        }

        #endregion

        #region LIFTS AND GAINS tab click events

        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            // Lifts and gains are reset, then their pane is reloaded.
            _projector.BeginSendCommand(ProjectorCommand.PROCESS_LIFT_AND_GAIN_CMD_LAG_RESET_LIFT_GAIN);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }

        #endregion

        #region GEOMETRY tab click events

        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            // The digital zoom reset refreshes the whole geometry pane.
            _projector.BeginSendCommand(ProjectorCommand.GEOMETRIC_2D_DIGITAL_ZOOM_RESET);
            RefreshTaskPane(taskPaneGeometry);
        }

        #endregion

        #region BLANKING tab click events

        private void buttonBlankingReset_Clicked(object sender, EventArgs e)
        {
            // Blanking reset locks the view with a much shorter interval than a factory reset (5
            // against 300).
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = DateTime.Now;
            // Reset is issued before the pane refresh, so the refresh follows the reset request.
            ResetBlankingSettings();
            RefreshTaskPane(taskPaneBlanking);
        }

        /// <summary>
        /// Exposed internally so the blanking reset can be issued without the view lock above.
        /// </summary>
        internal void ResetBlankingSettings()
        {
            ExecuteCommand(ProjectorCommand.GEOMETRIC_2D_RESET_BLANKING);
        }

        #endregion

        #region INFRARED tab click events

        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            // The infrared reset is followed by a refresh of the IR pane.
            _projector.BeginSendCommand(ProjectorCommand.IR_RESET_COMMAND);
            RefreshTaskPane(taskPaneIR);
        }

        #endregion

        #region SETUP tab click events

        /// <summary>
        /// The recall uses whatever RecallPreset was last set by the preset selector.
        /// </summary>
        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginWriteParameter(ProjectorCommand.MEMORY_PRESET_RECALL);
        }

        private void ParamMemoryPreset_ValueChanged(object sender, EventArgs e)
        {
            // Changing the selector sets the recall target straight away, but saving waits for the
            // Save click.
            _projector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            // Save is enabled only when a real preset is chosen. None disables it.
            buttonSavePreset.Enabled = (_projector.RecallPreset != MemoryPreset.None);
        }

        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            // SavePreset is set from the selector right before the save write is started.
            _projector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.MEMORY_PRESET_SAVE);
        }

        #endregion
       
        private void paramResetErrorInfo_Clicked(object sender, EventArgs e)
        {
            // Error info is cleared, then its pane is refreshed to show the result.
            _projector.BeginSendCommand(ProjectorCommand.PROCESS_ERROR_INFO_CMD_RESET_COMMAND);
            RefreshTaskPane(taskPaneErrorInformation);
        }

    }
}
