/*
 * Handles the buttons and links of the projector's task panes: each handler reads values from the
 * pane's input controls, copies them onto the shared _selectedProjector object, and then starts a
 * parameter write or a command. Lens moves are started on MouseDown through ExecuteMouseCommand,
 * while one-shot actions go through BeginSendCommand or ExecuteCommand. Longer resets first put
 * the shared _selectedView into a locked, busy state with a lock interval and a timestamp, then
 * start the reset and call RefreshTaskPane on the pane they changed. Writes follow a fixed order:
 * properties or data arrays are filled first, then BeginWriteParameter is called with only the
 * matching parameter identifiers.
 */
using DRATEREX.Projector;
using DRATEREX.Projector.EVision8500;
using DRATEREX.Shared;
using System;
using System.Windows.Forms;
using System.Net;

namespace DRATEREX.Controls.EVision8500
{
    /// <summary>
    /// TasksControl for the EVision8500 projector.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Sets _previousTaskPane to the ColorMax pane before DisplayTaskPane runs, so the second
        /// TCGD pane is entered with ColorMax recorded as the pane it came from.
        /// </summary>
        private void linkColorMaxTCGD2_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneColorMax;
            DisplayTaskPane(this.taskPaneColorMaxTCGD2);
        }

        #region Click EventHandlers
        /// <summary>
        /// The lens and zoom movement handlers are wired to MouseDown rather than Click, so the
        /// command starts as soon as the button is pressed instead of after release.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ZoomOut);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Centring is a single one-shot command, so it uses Click and sends directly rather than
        /// going through ExecuteMouseCommand like the directional lens buttons.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensCentre);
        }
        
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensUp);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensLeft);
        }
        
        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensRight);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensDown);
        }
        
        /// <summary>
        /// Checks the IP and subnet, and the gateway if one is given, before anything is assigned,
        /// so an invalid entry leaves the projector object untouched. DNS, MAC, DHCP and AMX values
        /// are not checked here.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress addr;
            // Only the success of TryParse matters; the parsed address in addr is discarded and
            // the raw text is what gets stored.
            if (!IPAddress.TryParse(paramLanIP.Value, out addr))
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramLanSubnet.Value, out addr))
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The blank check comes first and short-circuits, so an empty or whitespace-only
            // gateway skips parsing and is accepted; it is then stored untrimmed.
            if ((paramLanGateway.Value.Trim().Length > 0) && (!IPAddress.TryParse(paramLanGateway.Value, out addr)))
            {
                MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Values are assigned to the projector before the write starts because
            // BeginWriteParameter is passed only identifiers, not the values themselves.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanGateway = paramLanGateway.Value;
            _selectedProjector.LanDNS = paramLanDNS.Value;
            _selectedProjector.LanMac = paramLanMac.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            _selectedProjector.LanAmxControl = paramLanAmxControl.Value;
            // Seven identifiers, one for each property assigned above, though DHCP is listed
            // before MAC here.
            ProjectorParameter[] lanParams = {ProjectorParameter.LanIP, ProjectorParameter.LanSubnet, ProjectorParameter.LanGateway, 
                                              ProjectorParameter.LanDNS, ProjectorParameter.LanDHCP, ProjectorParameter.LanMac, ProjectorParameter.LanAmxController };
            _selectedProjector.BeginWriteParameter(lanParams);
        }

        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes, including closing the dialog, leaves the projector
            // unchanged.
            if (MessageBox.Show(@"Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // The colour mode is switched to ColorMax and its write is started before the gamut
            // values are filled in, so the mode change is requested ahead of the MCGD points.
            _selectedProjector.ColorMode = ColorMode.ColorMax;
            _selectedProjector.BeginWriteParameter(ProjectorParameter.ColorMode);
            // McgdData holds x,y pairs in a fixed slot order: green at 0–1, red at 2–3, blue at
            // 4–5 and white at 6–7. Each decimal control value is cast to float.
            _selectedProjector.McgdData[0] = (float)this.nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)this.nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)this.nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)this.nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)this.nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)this.nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)this.nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)this.nudMCGDWY.Value;

            // Eight identifiers, matching the eight values stored above, are written in one call.
            _selectedProjector.BeginWriteParameter(ProjectorParameter.MCGDPoint0Green, ProjectorParameter.MCGDPoint0Red,
                ProjectorParameter.MCGDPoint0Blue, ProjectorParameter.MCGDPoint0White, ProjectorParameter.MCGDPoint1Green,
                ProjectorParameter.MCGDPoint1Red, ProjectorParameter.MCGDPoint1Blue, ProjectorParameter.MCGDPoint1White);
        }

        /// <summary>
        /// Uses the same confirmation text as sending, then refreshes the MCGD pane so it reflects
        /// the reset.
        /// </summary>
        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(@"Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            this.ExecuteCommand(ProjectorCommand.ResetColorMaxMCGD);
            this.RefreshTaskPane(taskPaneColorMaxMCGD);
        }

        /// <summary>
        /// Unlike the MCGD send, this path asks for no confirmation and does not change the colour
        /// mode. Tcgd1Data holds seven x,y pairs: green 0–1, red 2–3, blue 4–5, white 6–7, magenta
        /// 8–9, yellow 10–11 and cyan 12–13.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd1Data[0] = (float)this.nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)this.nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float)this.nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)this.nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (float)this.nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)this.nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float)this.nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)this.nudTCGDWY1.Value;
            _selectedProjector.Tcgd1Data[8] = (float)this.nudTCGDMX1.Value;
            _selectedProjector.Tcgd1Data[9] = (float)this.nudTCGDMY1.Value;
            _selectedProjector.Tcgd1Data[10] = (float)this.nudTCGDYX1.Value;
            _selectedProjector.Tcgd1Data[11] = (float)this.nudTCGDYY1.Value;
            _selectedProjector.Tcgd1Data[12] = (float)this.nudTCGDCX1.Value;
            _selectedProjector.Tcgd1Data[13] = (float)this.nudTCGDCY1.Value;

            // Fourteen identifiers, one per stored value. Their order does not follow the array
            // layout; Point0Magenta comes last, for example.
            _selectedProjector.BeginWriteParameter(ProjectorParameter.TCGD1Point0Green,
                ProjectorParameter.TCGD1Point0Red, ProjectorParameter.TCGD1Point0Blue, ProjectorParameter.TCGD1Point0White,
                ProjectorParameter.TCGD1Point0Yellow, ProjectorParameter.TCGD1Point0Cyan, ProjectorParameter.TCGD1Point1Green,
                ProjectorParameter.TCGD1Point1Red, ProjectorParameter.TCGD1Point1Blue, ProjectorParameter.TCGD1Point1White,
                ProjectorParameter.TCGD1Point1Yellow, ProjectorParameter.TCGD1Point1Cyan, ProjectorParameter.TCGD1Point1Magenta,
                ProjectorParameter.TCGD1Point0Magenta);
        }

        /// <summary>
        /// Resets without confirmation, unlike the MCGD reset, then refreshes the first TCGD pane.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            this.ExecuteCommand(ProjectorCommand.ResetColorMaxTCGD1);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        /// <summary>
        /// Same fourteen-slot layout as the first TCGD set, but stored in Tcgd2Data and written
        /// with the TCGD2 identifiers.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd2Data[0] = (float)this.nudTCGDGX2.Value;
            _selectedProjector.Tcgd2Data[1] = (float)this.nudTCGDGY2.Value;
            _selectedProjector.Tcgd2Data[2] = (float)this.nudTCGDRX2.Value;
            _selectedProjector.Tcgd2Data[3] = (float)this.nudTCGDRY2.Value;
            _selectedProjector.Tcgd2Data[4] = (float)this.nudTCGDBX2.Value;
            _selectedProjector.Tcgd2Data[5] = (float)this.nudTCGDBY2.Value;
            _selectedProjector.Tcgd2Data[6] = (float)this.nudTCGDWX2.Value;
            _selectedProjector.Tcgd2Data[7] = (float)this.nudTCGDWY2.Value;
            _selectedProjector.Tcgd2Data[8] = (float)this.nudTCGDMX2.Value;
            _selectedProjector.Tcgd2Data[9] = (float)this.nudTCGDMY2.Value;
            _selectedProjector.Tcgd2Data[10] = (float)this.nudTCGDYX2.Value;
            _selectedProjector.Tcgd2Data[11] = (float)this.nudTCGDYY2.Value;
            _selectedProjector.Tcgd2Data[12] = (float)this.nudTCGDCX2.Value;
            _selectedProjector.Tcgd2Data[13] = (float)this.nudTCGDCY2.Value;

            _selectedProjector.BeginWriteParameter(ProjectorParameter.TCGD2Point0Green,
                ProjectorParameter.TCGD2Point0Red, ProjectorParameter.TCGD2Point0Blue, ProjectorParameter.TCGD2Point0White,
                ProjectorParameter.TCGD2Point0Yellow, ProjectorParameter.TCGD2Point0Cyan, ProjectorParameter.TCGD2Point1Green,
                ProjectorParameter.TCGD2Point1Red, ProjectorParameter.TCGD2Point1Blue, ProjectorParameter.TCGD2Point1White,
                ProjectorParameter.TCGD2Point1Yellow, ProjectorParameter.TCGD2Point1Cyan, ProjectorParameter.TCGD2Point1Magenta,
                ProjectorParameter.TCGD2Point0Magenta);
        }

        /// <summary>
        /// Resets without confirmation, then refreshes the second TCGD pane.
        /// </summary>
        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            this.ExecuteCommand(ProjectorCommand.ResetColorMaxTCGD2);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // The dialog offers Yes, No and Cancel, but only Yes proceeds; No and Cancel both do
            // nothing.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                // set it to busy
                _selectedView.BusyText = "Factory reset...";
                // The view is locked with interval 12, the longest of the resets in this file
                // (warp uses 7, edge blend 6 and blanking 5), and the lock is stamped with the
                // current time.
                _selectedView.Locked = true;
                _selectedView.LockInterval = 12;
                _selectedView.TimeStamp = System.DateTime.Now;
                _selectedProjector.BeginSendCommand(ProjectorCommand.ResetAllParams);
                // LanStandby is set on the projector object only after the reset command has been
                // started; no parameter write is issued for it here.
                _selectedProjector.LanStandby = true;
                RefreshTaskPane(taskPaneSetup);
            }
        }

        /// <summary>
        /// Locks the view with interval 7, then runs ResetWarpSettings(true), updates the warp
        /// category's UI, and finally refreshes the warp pane. The lock is in place before any
        /// reset work begins.
        /// </summary>
        private void buttonResetWarp_Clicked(object sender, EventArgs e)
        {
            // set it to busy
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.TimeStamp = System.DateTime.Now;
            _selectedView.LockInterval = 7;

            ResetWarpSettings(true);
            UpdateTaskPaneUI(ProjectorParameterCategory.Warp);
            RefreshTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// Locks the view with interval 5. Unlike the warp and edge blend resets, it does not call
        /// UpdateTaskPaneUI before refreshing the pane.
        /// </summary>
        private void buttonBlankingReset_Clicked(object sender, EventArgs e)
        {
            // set it to busy
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = System.DateTime.Now;
            ResetBlankingSettings();
            RefreshTaskPane(taskPaneBlanking);
        }

        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            // Resync goes through ExecuteCommand and is followed by no pane refresh.
            ExecuteCommand(ProjectorCommand.InputResync);
        }

        /// <summary>
        /// Follows the same lock, reset, category update and refresh sequence as the warp reset,
        /// with interval 6.
        /// </summary>
        private void buttonEBReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "EdgeBlend reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 6;
            _selectedView.TimeStamp = System.DateTime.Now;
            ResetEdgeBlendSettings();
            UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
            RefreshTaskPane(taskPaneEB);
        }

        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            // The selected value is cast to MemoryPreset and stored on RecallPreset; the Recall
            // write then carries it. The same selector also chooses the slot for saving.
            _selectedProjector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorParameter.Recall);
        }

        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            // Uses the same selector as recall but stores into SavePreset and writes the Memory
            // parameter, so one choice drives both save and recall.
            _selectedProjector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorParameter.Memory);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // Save, recall and clear all read the slot number from nudLensMemory. The
            // decimal-to-int cast truncates, so 3 becomes 3 and 3.7 would become 3.
            int memory = (int)this.nudLensMemory.Value;

            // Sends the slot number as the command's argument.
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensSave, memory);
        }
        
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memory = (int)this.nudLensMemory.Value;

            _selectedProjector.BeginSendCommand(ProjectorCommand.LensRecall, memory);
        }
        
        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            int memory = (int)this.nudLensMemory.Value;

            _selectedProjector.BeginSendCommand(ProjectorCommand.LensClear, memory);
        }

        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            // Sends the reset, then refreshes the geometry pane where digital zoom is shown.
            _selectedProjector.BeginSendCommand(ProjectorCommand.DigitalZoomReset);
            this.RefreshTaskPane(this.taskPaneGeometry);
        }

        private void buttonResetNoiseReduction_Clicked(object sender, EventArgs e)
        {
            // Sends the reset, then refreshes the video filters pane.
            _selectedProjector.BeginSendCommand(ProjectorCommand.ResetNoiseReduction);
            this.RefreshTaskPane(this.taskPaneVideoFilters);
        }
        
        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            // Sends the reset, then refreshes the IR pane.
            _selectedProjector.BeginSendCommand(ProjectorCommand.ResetInfrared);
            this.RefreshTaskPane(this.taskPaneIR);
        }
        
        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            // Swap changes no pane values, so no refresh follows.
            _selectedProjector.BeginSendCommand(ProjectorCommand.PictureInPictureSwap);
        }

        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            // Sends ResetWhiteBalance for the manual colour matching pane, then refreshes that
            // pane.
            _selectedProjector.BeginSendCommand(ProjectorCommand.ResetWhiteBalance);
            this.RefreshTaskPane(this.taskPaneManualColorMatching);
        }

        private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
        {
            // Raises all edge blend levels in one command, then refreshes the edge blend pane.
            _selectedProjector.BeginSendCommand(ProjectorCommand.EdgeBlendLevelIncAll);
            this.RefreshTaskPane(this.taskPaneEB);
        }

        private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
        {
            // Lowers all edge blend levels in one command, then refreshes the edge blend pane.
            _selectedProjector.BeginSendCommand(ProjectorCommand.EdgeBlendLevelDecAll);
            this.RefreshTaskPane(this.taskPaneEB);
        }

        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            // Sends ResetWhitePoint for the lifts and gains pane, then refreshes that pane.
            _selectedProjector.BeginSendCommand(ProjectorCommand.ResetWhitePoint);
            this.RefreshTaskPane(this.taskPaneLiftsAndGains);
        }
        #endregion
    }
}
