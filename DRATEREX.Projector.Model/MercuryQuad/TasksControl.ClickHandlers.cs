/*
 * Handles the clicks on a projector control panel. Link handlers switch the visible task pane.
 * Button handlers copy values from a pane's controls onto the selected projector object and issue
 * writes or commands to it. Navigation goes through DisplayTaskPane, and links that open a
 * sub-page first store the page they came from in _previousTaskPane, while top-level links leave
 * that field alone. Command handlers share _selectedProjector, and the longer resets also use
 * _selectedView, setting its busy text, lock, interval and timestamp before the reset starts. Most
 * reset handlers end with RefreshTaskPane on the affected pane.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;
using System.Net;

namespace DRATEREX.Projector.Model.MercuryQuad
{
    public partial class TasksControl : UserControl, ITasksControl
    {

        #region Tasks control events

        #region Home

        /// <summary>
        /// Home links open a top-level pane without touching _previousTaskPane, so whatever value
        /// it already holds stays in place.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInput);
        }

        private void linkLens_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLens);
        }

        private void linkImage_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneImage);
        }

        private void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColor);
        }

        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Opens the same pane as linkColorMax_Clicked, but first records taskPaneColor as the pane
        /// it was reached from; that step is the only difference between the two handlers.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneGeometry);
        }

        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneWarp);
        }

        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneEB);
        }

        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLamps);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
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
        #endregion

        #region Geometry

        /// <summary>
        /// Geometry sub-links store taskPaneGeometry before calling DisplayTaskPane, so the parent
        /// is already set when the new pane is shown.
        /// </summary>
        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// Unlike its neighbours in this region, this handler sets no previous pane, and neither do
        /// the memory presets and PIP links below.
        /// </summary>
        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }

        /// <summary>
        /// Sits in the Geometry region but records taskPaneImage, so the Image pane is treated as
        /// this page's parent.
        /// </summary>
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

        /// <summary>
        /// Size and position can be opened from three places: this handler records
        /// taskPaneGeometry, linkSizeAndPosition_Clicked records taskPaneImage, and the Home link
        /// records nothing.
        /// </summary>
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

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
        /// The infrared, power and clock pages all record taskPaneSetup as their parent.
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
        /// The system, thermal, error and lamp information pages all record taskPaneInformation as
        /// their parent.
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

        #endregion

        #region Color
        private void linkColorLiftsAndGains_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneLiftsAndGains);
        }

        /// <summary>
        /// The ColorMax sub-pages sit two levels down, and one field holds only one level. For
        /// example, reaching ColorMax through linkColorColorMax_Clicked stores taskPaneColor, and
        /// then opening MCGD overwrites it with taskPaneColorMax.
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
        #endregion

        #region Lamps

        /// <summary>
        /// Sets taskPaneHome explicitly, whereas linkLamps_Clicked opens the same pane without
        /// setting any parent.
        /// </summary>
        private void linkLampSettings_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneHome;
            DisplayTaskPane(taskPaneLamps);
        }

        private void linkLampInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneLampInformation);
        }
        #endregion

        #region Lens

        /// <summary>
        /// Lens motion buttons react on MouseDown rather than Click, so each move starts on press
        /// through ExecuteMouseCommand; each handler only chooses the zoom, focus or direction
        /// command.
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
        /// Centring is a single action on Click and goes straight to BeginSendCommand rather than
        /// through ExecuteMouseCommand.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter, true, false);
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
        #endregion

        #region Setup

        /// <summary>
        /// Validates the address fields, then copies every LAN field to the projector object, but
        /// writes only part of them to the device.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // adx only receives each parse result; the string in each control, not the parsed
            // address, is what gets stored.
            IPAddress adx;
            // IPAddress.TryParse also accepts shorthand and IPv6 text; for example, "10.1" parses
            // as 10.0.0.1. So the text must also have four dotted parts.
            if (!IPAddress.TryParse(paramLanIP.Value, out adx) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The subnet must parse as an address in the same way as the IP.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out adx) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A gateway that is empty or whitespace skips the parse and is allowed; a non-empty
            // gateway must parse and have four dotted parts.
            if (paramLanGateway.Value.Trim().Length > 0 && (!IPAddress.TryParse(paramLanGateway.Value, out adx) || paramLanGateway.Value.Split('.').Length != 4))
            {
                MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The DNS may likewise be left blank; a non-empty DNS must parse.
            if (paramLanDNS.Value.Trim().Length > 0 && !IPAddress.TryParse(paramLanDNS.Value, out adx))
            {
                MessageBox.Show("Lan DNS is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Assignment happens only after all four checks pass, so any rejected entry leaves
            // every LAN property of the projector unchanged.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanGateway = paramLanGateway.Value;
            // MAC, DHCP and AMX control values are copied as entered, with no check.
            _selectedProjector.LanDNS = paramLanDNS.Value;
            _selectedProjector.LanMac = paramLanMac.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            _selectedProjector.LanAmxControl = paramLanAmxControl.Value;


            // The write list starts with IP, subnet and gateway. The DNS command joins it only
            // when NetworkMode is Wired, so in other modes the stored LanDNS is not sent by this
            // call.
            List<ProjectorCommand> cmds = new List<ProjectorCommand>();

            cmds.Add(ProjectorCommand.LanIP);
            cmds.Add(ProjectorCommand.LanSubnet);
            cmds.Add(ProjectorCommand.LanGateway);
            if (_selectedProjector.NetworkMode == NetworkMode.Wired)
                cmds.Add(ProjectorCommand.LanDNS);

            // All commands go in one BeginWriteParameter call, in the order added.
            _selectedProjector.BeginWriteParameter(cmds.ToArray());
        }


        private void btnSendMCGD_Click(object sender, EventArgs e)
        {

            // Any answer other than Yes returns before the projector object is touched.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.Yes)
                return;

            // The colour mode is switched to ColorMax and its write issued before the MCGD values
            // are stored and written, so the mode command is always sent first.
            _selectedProjector.ColorMode = ColorMode.ColorMax;

            _selectedProjector.BeginWriteParameter(ProjectorCommand.ColorMode);


            // The slots hold fixed x,y pairs: 0–1 G, 2–3 R, 4–5 B, 6–7 W, and the command array
            // below lists the matching commands in that same order. Each decimal control value is
            // narrowed to float, which may round it to the nearest float.
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;            
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;


            _selectedProjector.BeginWriteParameter(new ProjectorCommand[]{
            ProjectorCommand.UserMCGDGX,
            ProjectorCommand.UserMCGDGY,
            ProjectorCommand.UserMCGDRX,
            ProjectorCommand.UserMCGDRY,
            ProjectorCommand.UserMCGDBX,
            ProjectorCommand.UserMCGDBY,
            ProjectorCommand.UserMCGDWX,
            ProjectorCommand.UserMCGDWY
            }
            );


        }

        /// <summary>
        /// Uses the same confirmation text as the MCGD send. After the reset command, the MCGD pane
        /// is refreshed so its controls can show the projector's values again.
        /// </summary>
        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.Yes)
                return;

            ExecuteCommand(ProjectorCommand.UserMCGDReset);
            RefreshTaskPane(taskPaneColorMaxMCGD);
        }

        /// <summary>
        /// Asks for no confirmation and leaves the colour mode unchanged, unlike the MCGD send.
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
            // Indices 8–13 extend the MCGD layout with the M, Y and C x,y pairs, giving 14 slots
            // that match the 14 commands below one for one.
            _selectedProjector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _selectedProjector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;
            _selectedProjector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _selectedProjector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
            _selectedProjector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _selectedProjector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

            _selectedProjector.BeginWriteParameter(new ProjectorCommand[]{
            ProjectorCommand.UserTCGDGX,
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
            ProjectorCommand.UserTCGDCY
            }
            );
        }

        /// <summary>
        /// Issues the TCGD reset, then refreshes the first TCGD pane.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.UserTCGDReset);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        /// <summary>
        /// Uses the same 14-slot layout as the first table, but writes into Tcgd2Data with the
        /// commands ending in 2, so editing one table never changes the other.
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
            _selectedProjector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _selectedProjector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;
            _selectedProjector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _selectedProjector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
            _selectedProjector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _selectedProjector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

            _selectedProjector.BeginWriteParameter(new ProjectorCommand[]{
            ProjectorCommand.UserTCGDGX2,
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
            ProjectorCommand.UserTCGDCY2
            }
            );
        }

        /// <summary>
        /// Resets only the second TCGD table and refreshes its own pane.
        /// </summary>
        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.UserTCGD2Reset);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }


        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {

            // Of Yes, No and Cancel, only Yes proceeds; No and Cancel both leave everything
            // untouched.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                     MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                // The view's busy text, lock, interval and timestamp are set before the command is
                // issued, so the busy state exists first. The interval of 300 is far longer than
                // the 5 to 7 used by the warp, blanking and edge blend resets.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;

                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);

                // LanStandby is set on the local projector object once the reset command has been
                // issued, and the Setup pane is then refreshed to reflect it.
                _selectedProjector.LanStandby = true;

                RefreshTaskPane(taskPaneSetup);
            }

        }
        #endregion

        #region Warp

        /// <summary>
        /// Asks for no confirmation. It locks the view with an interval of 7, resets the warp
        /// settings, updates the warp UI, then refreshes the warp pane, in that order.
        /// </summary>
        private void buttonResetWarp_Clicked(object sender, EventArgs e)
        {

            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.TimeStamp = DateTime.Now;
            _selectedView.LockInterval = 7;


            ResetWarpSettings(true);
            UpdateTaskPaneUI(CommandCategory.Warp);

            RefreshTaskPane(taskPaneWarp);
        }
        #endregion

        #region blanking
        /// <summary>
        /// Locks with an interval of 5, then goes from the reset straight to the refresh; unlike
        /// the warp and edge blend resets, it makes no UpdateTaskPaneUI call.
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


        #endregion

        #region Input

        /// <summary>
        /// Resync is a single command with no pane refresh afterwards.
        /// </summary>
        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.Resync);
        }
        #endregion

        #region Manual Edge Blend

        /// <summary>
        /// Locks with an interval of 6, then follows the same reset, UI update and refresh order as
        /// the warp reset.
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

        #endregion

        #region Memory Presets
        /// <summary>
        /// Recall and save read the same paramMemoryPreset selector, whose value is cast to
        /// MemoryPreset. Recall stores it in RecallPreset and writes RecallMemory, while save uses
        /// SavePreset and SaveMemory.
        /// </summary>
        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.RecallMemory);
        }

        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.SaveMemory);
        }
        #endregion

        #region Lens Memory

        /// <summary>
        /// Save, recall and clear all read one nudLensMemory control. Casting its decimal to int
        /// truncates toward zero, so 2.9 would become 2; a whole-number value passes through
        /// unchanged.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {

            int val = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensSaveShort, val);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {

            int val = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensRecallShort, val);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {

            int val = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensClear, val);
        }

        #endregion

        #region Size Position

        /// <summary>
        /// Sends the zoom reset, then refreshes taskPaneGeometry rather than the size and position
        /// pane.
        /// </summary>
        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ResetDigitalZoomLong);
            RefreshTaskPane(taskPaneGeometry);
        }
        #endregion

        #region Video Filters

        /// <summary>
        /// Sends the noise reduction reset, then refreshes the video filters pane so it can reread
        /// its values.
        /// </summary>
        private void buttonResetNoiseReduction_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ResetNoiseReduction);
            RefreshTaskPane(taskPaneVideoFilters);
        }
        #endregion

        /// <summary>
        /// Sends the IR code reset, then refreshes the infrared pane.
        /// </summary>
        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ResetIRCode);
            RefreshTaskPane(taskPaneIR);
        }

        /// <summary>
        /// The swap is sent on its own, with no pane refreshed afterwards.
        /// </summary>
        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.PipSwap);
        }

        /// <summary>
        /// Sends the HSG reset, then refreshes the manual colour matching pane.
        /// </summary>
        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.HSGReset);
            RefreshTaskPane(taskPaneManualColorMatching);
        }

        /// <summary>
        /// The increment and decrement buttons each send one all-channels command and then refresh
        /// the edge blend pane.
        /// </summary>
        private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.EdgeBlendBLUAllIncrement);
            RefreshTaskPane(taskPaneEB);
        }

        private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.EdgeBlendBLUAllDecrement);
            RefreshTaskPane(taskPaneEB);
        }

        /// <summary>
        /// Sends the lifts and gains reset, then refreshes that pane.
        /// </summary>
        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ColorLiftsGainsReset);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }

        #endregion

    }
}
