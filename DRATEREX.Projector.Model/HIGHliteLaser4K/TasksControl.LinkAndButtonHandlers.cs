/*
 * Event handlers for TasksControl's navigation links and buttons. Each link handler switches the
 * visible pane through DisplayTaskPane; handlers that open a sub-pane first write a parent pane
 * into the shared _previousTaskPane field. Button handlers either forward a ProjectorCommand
 * through ExecuteMouseCommand, ExecuteCommand or _projector.BeginSendCommand, or copy control
 * values onto _projector properties and then call BeginWriteParameter with the matching commands.
 * The value is always stored before the write is requested. The factory, warp, blanking and
 * edge-blend resets also lock _selectedView with busy text, a lock interval and a timestamp, and
 * most resets end with RefreshTaskPane on the affected pane.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Collections.Generic;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHliteLaser4K
{
    /// <summary>
    ///     Templated control to display task taskPane options.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Linkbutton Clicked Events

        /// <summary>
        /// Top-level links like this one call DisplayTaskPane directly and leave _previousTaskPane
        /// holding whatever value it had before. The sub-pane links further down assign that field
        /// first.
        /// </summary>
        private void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColor);
        }

        /// <summary>
        /// Opens the same pane as linkColorColorMax_Clicked, but without touching
        /// _previousTaskPane. The field's value after showing taskPaneColorMax therefore depends on
        /// which of the two links was used.
        /// </summary>
        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            // Assigned before DisplayTaskPane so the field already holds taskPaneColor by the time
            // the ColorMax pane is shown. Swapping the two lines would leave the old value in
            // place during that call.
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneGeometry);
        }

        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            // taskPaneSizePos is reachable three ways. This link leaves _previousTaskPane
            // unchanged, linkGeometrySizePos_Clicked sets it to taskPaneGeometry, and
            // linkSizeAndPosition_Clicked sets it to taskPaneImage.
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            // Plain entry to the warp pane; linkGeometryWarp_Clicked opens the same pane but
            // records taskPaneGeometry first.
            DisplayTaskPane(taskPaneWarp);
        }

        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            // Plain entry; linkImageVideoFilters_Clicked opens the same pane after recording
            // taskPaneImage.
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneEB);
        }

        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            // The Lamps link shows taskPaneLaser, so this handler is the place to change if a
            // different pane should open.
            DisplayTaskPane(taskPaneLaser);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            // Plain entry; linkImageVGASetup_Clicked opens the same pane after recording
            // taskPaneImage.
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSetup);
        }

        /// <summary>
        /// Same target as linkWarpMode_Clicked, differing only in setting _previousTaskPane to
        /// taskPaneGeometry beforehand.
        /// </summary>
        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }

        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }

        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Only this handler opens taskPaneBlanking in this file, always with taskPaneGeometry
        /// recorded as the previous pane.
        /// </summary>
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        private void linkMemoryPresets_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPanePresets);
        }

        /// <summary>
        /// The infrared, power and clock panes are all opened with taskPaneSetup recorded as the
        /// previous pane.
        /// </summary>
        private void linkSetupInfrared_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneIR);
        }

        private void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPanePIP);
        }

        /// <summary>
        /// System, thermal and error information panes all record taskPaneInformation as the
        /// previous pane.
        /// </summary>
        private void linkSystemInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneSystemInformation);
        }

        private void linkThermalInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneThermalInformation);
        }

        private void linkErrorInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneErrorInformation);
        }

        /// <summary>
        /// Manual colour matching and lifts-and-gains both record taskPaneColor before opening.
        /// </summary>
        private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneManualColorMatching);
        }

        private void linkSetupPowerSetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPanePower);
        }

        private void linkSetupClockSetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneClockAdjust);
        }

        private void linkSizeAndPosition_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkColorLiftsAndGains_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneLiftsAndGains);
        }
        /// <summary>
        /// The MCGD and both TCGD panes record taskPaneColorMax, which is itself a sub-pane of
        /// taskPaneColor when reached through linkColorColorMax_Clicked.
        /// </summary>
        private void linkColorMaxMCGD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(taskPaneColorMaxMCGD);
        }
        private void linkColorMaxTCGD1_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(taskPaneColorMaxTCGD1);
        }
        private void linkColorMaxTCGD2_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(taskPaneColorMaxTCGD2);
        }

        #endregion Linkbutton Clicked Events

        #region ButtonEvents

        /// <summary>
        /// Zoom, focus and lens-shift buttons react on MouseDown and route through
        /// ExecuteMouseCommand. buttonLensCentre_Click reacts to a completed click instead.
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

        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            // Bypasses ExecuteMouseCommand and sends the command straight to the projector with
            // the flags true and false. buttonLensRecall_Click passes the same pair; the factory
            // reset passes true, true.
            _projector.BeginSendCommand(ProjectorCommand.LensCenter, true, false);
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
        /// Validates the address fields, then copies every LAN field to the projector and requests
        /// one write for the listed commands. Any validation failure shows a message and returns
        /// before anything is stored.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress temp;

            // IPAddress.TryParse also accepts shortened forms: for example, "192.168.1" parses as
            // 192.168.0.1. The dot count check therefore rejects anything that does not have
            // exactly four dot-separated parts.
            if (!IPAddress.TryParse(paramLanIP.Value, out temp) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The subnet gets the same two checks as the IP, so a mask such as "255.255.255" is
            // rejected even though TryParse accepts it.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out temp) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // An empty or whitespace-only gateway skips validation entirely and is stored below as
            // entered, including any whitespace. The DNS field is never validated here.
            if (paramLanGateway.Value.Trim().Length > 0)
            {
                if (!IPAddress.TryParse(paramLanGateway.Value, out temp) || paramLanGateway.Value.Split('.').Length != 4)
                {
                    MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // All seven LAN values are copied onto the projector object, but only DHCP, IP, subnet,
            // gateway and DNS are listed for the write below; MAC and AMX control are stored
            // without being sent here.
            _projector.LanIP = paramLanIP.Value;
            _projector.LanSubnet = paramLanSubnet.Value;
            _projector.LanGateway = paramLanGateway.Value;
            _projector.LanDNS = paramLanDNS.Value;
            _projector.LanMac = paramLanMac.Value;
            _projector.LanDHCP = paramLanDHCP.Value;
            _projector.LanAmxControl = paramLanAmxControl.Value;

            // The commands are listed with DHCP first, then IP, subnet, gateway and DNS, and are
            // handed over together as a single array.
            List<ProjectorCommand> lstCommands = new List<ProjectorCommand>();

            lstCommands.Add(ProjectorCommand.LanDHCP);
            lstCommands.Add(ProjectorCommand.LanIP);
            lstCommands.Add(ProjectorCommand.LanSubnet);
            lstCommands.Add(ProjectorCommand.LanGateway);
            lstCommands.Add(ProjectorCommand.LanDNS);

            _projector.BeginWriteParameter(lstCommands.ToArray());

        }
        /// <summary>
        /// Asks for confirmation; any answer other than Yes leaves the colour mode and MCGD data
        /// untouched.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;
            // The colour mode is switched to ManualColorMatching and a UserMCGDReset write is
            // requested before the new coordinates are stored and written.
            _projector.ColorMode = ColorMode.ManualColorMatching;
            _projector.BeginWriteParameter(ProjectorCommand.UserMCGDReset);
            // McgdData indices 0 to 7 line up one-to-one with the eight commands in the write
            // below. Reordering either side would send a value under the wrong command. Each
            // decimal control value is narrowed to float.
            _projector.McgdData[0] = (float)nudMCGDGX.Value;
            _projector.McgdData[1] = (float)nudMCGDGY.Value;
            _projector.McgdData[2] = (float)nudMCGDRX.Value;
            _projector.McgdData[3] = (float)nudMCGDRY.Value;
            _projector.McgdData[4] = (float)nudMCGDBX.Value;
            _projector.McgdData[5] = (float)nudMCGDBY.Value;
            _projector.McgdData[6] = (float)nudMCGDWX.Value;
            _projector.McgdData[7] = (float)nudMCGDWY.Value;
            _projector.BeginWriteParameter(ProjectorCommand.UserMCGDGX,
                                           ProjectorCommand.UserMCGDGY,
                                           ProjectorCommand.UserMCGDRX,
                                           ProjectorCommand.UserMCGDRY,
                                           ProjectorCommand.UserMCGDBX,
                                           ProjectorCommand.UserMCGDBY,
                                           ProjectorCommand.UserMCGDWX,
                                           ProjectorCommand.UserMCGDWY);
        }
        /// <summary>
        /// Uses the same confirmation text as the send button. After Yes, it runs UserMCGDReset
        /// through ExecuteCommand and refreshes the MCGD pane.
        /// </summary>
        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;
            ExecuteCommand(ProjectorCommand.UserMCGDReset);
            RefreshTaskPane(taskPaneColorMaxMCGD);
        }
        /// <summary>
        /// Unlike the MCGD send, there is no confirmation and no colour-mode change. The fourteen
        /// control values go into Tcgd1Data indices 0 to 13 and are then written in one call.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;
            _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
            _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;
            // The command order must match the Tcgd1Data index order above: index 0 pairs with
            // UserTCGDGX, through index 13 with UserTCGDCY.
            _projector.BeginWriteParameter(ProjectorCommand.UserTCGDGX,
                                           ProjectorCommand.UserTCGDGY,
                                           ProjectorCommand.UserTCGDRX,
                                           ProjectorCommand.UserTCGDRY,
                                           ProjectorCommand.UserTCGDBX,
                                           ProjectorCommand.UserTCGDBY,
                                           ProjectorCommand.UserTCGDWX,
                                           ProjectorCommand.UserTCGDWY,
                                           ProjectorCommand.UserTCGDMX,
                                           ProjectorCommand.UserTCGDMY,
                                           ProjectorCommand.UserTCGDYX,
                                           ProjectorCommand.UserTCGDYY,
                                           ProjectorCommand.UserTCGDCX,
                                           ProjectorCommand.UserTCGDCY);
        }
        /// <summary>
        /// Resets with TCGD1Reset, with no confirmation, then refreshes the TCGD1 pane so it
        /// reflects the projector again.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {            
            ExecuteCommand(ProjectorCommand.TCGD1Reset);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }
        /// <summary>
        /// Mirrors btnSendTCGD2's sibling for the second set: Tcgd2Data indices 0 to 13 pair in
        /// order with the UserTCGD…2 commands below.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            _projector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _projector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _projector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _projector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _projector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _projector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _projector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _projector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;
            _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;
            _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
            _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;
            _projector.BeginWriteParameter(ProjectorCommand.UserTCGDGX2,
                                           ProjectorCommand.UserTCGDGY2,
                                           ProjectorCommand.UserTCGDRX2,
                                           ProjectorCommand.UserTCGDRY2,
                                           ProjectorCommand.UserTCGDBX2,
                                           ProjectorCommand.UserTCGDBY2,
                                           ProjectorCommand.UserTCGDWX2,
                                           ProjectorCommand.UserTCGDWY2,
                                           ProjectorCommand.UserTCGDMX2,
                                           ProjectorCommand.UserTCGDMY2,
                                           ProjectorCommand.UserTCGDYX2,
                                           ProjectorCommand.UserTCGDYY2,
                                           ProjectorCommand.UserTCGDCX2,
                                           ProjectorCommand.UserTCGDCY2);
        }
        /// <summary>
        /// Same reset-then-refresh pattern as btnResetTCGD1_Click, using TCGD2Reset and the TCGD2
        /// pane.
        /// </summary>
        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.TCGD2Reset);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // The dialog offers Yes, No and Cancel, but only Yes continues; both No and Cancel
            // return without any change.
            if (MessageBox.Show(
                "Proceed to reset projector factory defaults, are you sure?",
                "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk)
                != DialogResult.Yes)
                return;

            // The view is locked with busy text, a lock interval of 300 and the current time
            // before the command is sent. This interval is far larger than the 5 to 7 used by the
            // other resets.
            _selectedView.BusyText = "Factory reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 300;
            _selectedView.TimeStamp = DateTime.Now;
            _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            // LanStandby is set on the projector object right after the factory reset command is
            // queued, before the setup pane is refreshed.
            _projector.LanStandby = true;

            RefreshTaskPane(taskPaneSetup);
        }

        /// <summary>
        /// Locks the view with an interval of 7 and resets warp settings with the argument true. It
        /// then updates the warp UI and refreshes the warp pane.
        /// </summary>
        private void buttonResetWarp_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.TimeStamp = DateTime.Now;
            _selectedView.LockInterval = 7;

            ResetWarpSettings(true);

            //Must be forced to update UI whilst resetting
            UpdateTaskPaneUI(CommandCategory.Warp);

            RefreshTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// Locks the view with an interval of 5, resets blanking and refreshes the blanking pane.
        /// Unlike the warp and edge-blend resets, it does not call UpdateTaskPaneUI.
        /// </summary>
        private void buttonBlankingReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = DateTime.Now;
            ResetBlankingSettings();
            RefreshTaskPane(taskPaneBlanking);
        }

        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            // Goes through ExecuteCommand and refreshes no pane afterwards.
            ExecuteCommand(ProjectorCommand.INPUT_RESYNC);
        }

        /// <summary>
        /// Same lock-reset-update-refresh sequence as the warp reset, with an interval of 6 and
        /// CommandCategory.EdgeBlend.
        /// </summary>
        private void buttonEBReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "EdgeBlend reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 6;
            _selectedView.TimeStamp = DateTime.Now;
            ResetEdgeBlendSettings();
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
            RefreshTaskPane(taskPaneEB);
        }

        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            // The selected preset must be stored on the projector before RecallMemory is written,
            // so the write has a value to send. The control value is cast directly to
            // MemoryPreset.
            _projector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.RecallMemory);
        }

        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            // No preset value is set in this handler; the write uses whatever state the projector
            // object already holds.
            _projector.BeginWriteParameter(ProjectorCommand.SavePreset);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The decimal control value is cast to int, which drops any fractional part. For
            // example, 3.0 gives memory 3. The same conversion is used by the recall and clear
            // buttons.
            int memoryNumber = (int)nudLensMemory.Value;

            _projector.BeginSendCommand(ProjectorCommand.LensMemorySave, memoryNumber);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memoryNumber = (int)nudLensMemory.Value;

            // Recall passes the extra flags true and false, while save and clear pass only the
            // command and memory number.
            _projector.BeginSendCommand(ProjectorCommand.LensMemoryRecall, memoryNumber, true, false);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            int memoryNumber = (int)nudLensMemory.Value;

            _projector.BeginSendCommand(ProjectorCommand.LensMemoryClear, memoryNumber);
        }

        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            // Each of these single-command resets sends the command and then refreshes only the
            // pane that shows the reset values.
            _projector.BeginSendCommand(ProjectorCommand.ResetDigitalZoom);
            RefreshTaskPane(taskPaneGeometry);
        }

        private void buttonResetNoiseReduction_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ResetNoiseReduction);
            RefreshTaskPane(taskPaneVideoFilters);
        }

        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.InfraredReset);
            RefreshTaskPane(taskPaneIR);
        }

        /// <summary>
        /// Sends the PIP swap without refreshing any pane.
        /// </summary>
        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.PipSwap);
        }

        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            // Sends HSGReset and refreshes the manual colour matching pane.
            _projector.BeginSendCommand(ProjectorCommand.HSGReset);
            RefreshTaskPane(taskPaneManualColorMatching);
        }

        private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
        {
            // Increment and decrement act on all BLU values at once. Each press sends one command
            // and then refreshes the edge-blend pane.
            _projector.BeginSendCommand(ProjectorCommand.EdgeBlendBLUAllIncrement);
            RefreshTaskPane(taskPaneEB);
        }

        private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.EdgeBlendBLUAllDecrement);
            RefreshTaskPane(taskPaneEB);
        }

        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            // Sends ColorLiftsGainsReset, then refreshes the lifts-and-gains pane.
            _projector.BeginSendCommand(ProjectorCommand.ColorLiftsGainsReset);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }

        #endregion ButtonEvents

    }
}
