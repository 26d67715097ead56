/*
 * Handles the clicks and presses of a projector control panel built from task panes. Link handlers
 * swap the shown pane through DisplayTaskPane. Those that open a sub-pane from a parent first
 * store that parent in the single field _previousTaskPane, while top-level links leave the field
 * as it was. Action handlers turn control values into settings on the shared _projector model,
 * then ask it to write the matching ProjectorCommand list or send a single command, so each value
 * is stored before its command is queued. Some reset handlers also lock _selectedView with busy
 * text and an interval, and most finish with RefreshTaskPane on the affected pane.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision8500
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Task Panes

        #region Setup

        /// <summary>
        /// The VGA setup pane has four entry points: Setup here, Input (linkInputVGASetup), Image
        /// (linkImageVGASetup) and linkVGASetup. Each of the first three stores its own parent in
        /// _previousTaskPane before showing the pane.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSetupOSD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneOSD);
        }

        private void linkSetupMemoryPresets_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPanePresets);
        }

        /// <summary>
        /// Opens the same pane as the Setup link above but records Input as the parent, so
        /// _previousTaskPane depends on which link was used.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        #endregion
        #region Input

        /// <summary>
        /// This is a top-level link, so _previousTaskPane is not touched and keeps whatever parent
        /// the last sub-pane link stored.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInput);
        }

        #endregion
        #region Lens

        private void linkLens_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLens);
        }
        #endregion
        #region Image

        private void linkImage_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneImage);
        }

        #endregion
        #region Color

        private void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColor);
        }

        /// <summary>
        /// Opens ColorMax without recording a parent, unlike linkColorColorMax_Clicked, which shows
        /// the same pane but stores taskPaneColor first.
        /// </summary>
        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        #endregion
        #region ColorMax

        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        #endregion
        #region Geometry

        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// Direct route to the size and position pane. linkGeometrySizePos_Clicked and
        /// linkSizeAndPosition_Clicked reach the same pane with Geometry or Image recorded as the
        /// parent.
        /// </summary>
        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSizePos);
        }

        #endregion
        #region Warp and Geometry

        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneWarp);
        }
        #endregion
        #region Video Filters

        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVideoFilters);
        }
        #endregion
        #region Edge Blend

        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneEB);
        }

        #endregion
        #region Lamps

        /// <summary>
        /// The Lamps link shows taskPaneLaser.
        /// </summary>
        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLaser);
        }

        #endregion
        #region Information

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        /// <summary>
        /// Direct link to VGA setup with no parent recorded; see linkSetupVGA_Clicked for the other
        /// three routes.
        /// </summary>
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


        /// <summary>
        /// Reaches the warp pane from Geometry, while linkWarpMode_Clicked opens the same pane
        /// without setting a parent.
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

        /// <summary>
        /// Video filters follow the same pattern: Image is recorded as the parent here, but nothing
        /// is recorded when linkVideoFilters_Clicked opens the pane.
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
        #endregion
        #region SizePos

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
        #endregion
        #region MemoryPreset

        private void linkMemoryPresets_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPanePresets);
        }
        #endregion

        /// <summary>
        /// The infrared pane is opened only through this Setup link, always with Setup as the
        /// parent.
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
        /// The three information sub-panes below all record taskPaneInformation as their parent.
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
        /// Manual color matching, like lifts and gains below, is a Color sub-pane.
        /// </summary>
        private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneManualColorMatching);
        }
        /// <summary>
        /// The power and clock panes are reached only from Setup, which is stored as their parent.
        /// </summary>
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
        /// ColorMax is itself a Color sub-pane, but _previousTaskPane holds one pane. Opening MCGD,
        /// TCGD1 or TCGD2 therefore replaces a stored taskPaneColor with taskPaneColorMax, so only
        /// one level is remembered.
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

        /// <summary>
        /// Lens motion buttons act on MouseDown rather than Click, so the command is issued as soon
        /// as the button is pressed. Each one goes through ExecuteMouseCommand instead of straight
        /// to _projector.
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
        /// Centering uses Click and calls BeginSendCommand directly with the flags true, false,
        /// whereas the factory reset below passes true, true.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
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
        /// Fields are checked in the order IP, subnet, gateway, DNS. The first bad field shows a
        /// warning and returns before anything is copied to _projector, so a failed apply leaves
        /// the model unchanged.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress address;
            // TryParse alone accepts short forms and IPv6 text; for example "192.168.1" parses as
            // 192.168.0.1. Requiring exactly four dot-separated parts rejects both.
            if (!IPAddress.TryParse(paramLanIP.Value, out address) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (!IPAddress.TryParse(paramLanSubnet.Value, out address) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (paramLanGateway.Value.Trim().Length > 0)
            {
                // The gateway is optional: a blank or whitespace-only value skips validation, is
                // stored as typed, and is still included in the write list.
                if (!IPAddress.TryParse(paramLanGateway.Value, out address) || paramLanGateway.Value.Split('.').Length != 4)
                {
                    MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            if (paramLanDNS.Value.Trim().Length > 0)
            {
                // DNS is also optional when blank, but it is checked with TryParse only, without
                // the four-part rule, so a short or IPv6 form is accepted.
                if (!IPAddress.TryParse(paramLanDNS.Value, out address))
                {
                    MessageBox.Show("Lan DNS is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The model is updated first because the write commands built below are sent with the
            // values held on _projector. DHCP and AMX control are copied without any format
            // check.
            _projector.LanIP = paramLanIP.Value;
            _projector.LanSubnet = paramLanSubnet.Value;
            _projector.LanGateway = paramLanGateway.Value;
            _projector.LanDNS = paramLanDNS.Value;
            // DHCP and AMX control are stored on the model but are never added to the command list
            // below, so this handler does not write them.
            _projector.LanDHCP = paramLanDHCP.Value;
            _projector.LanAmxControl = paramLanAmxControl.Value;

            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            commands.Add(ProjectorCommand.LanIP);
            commands.Add(ProjectorCommand.LanSubnet);
            commands.Add(ProjectorCommand.LanGateway);
            // DNS is written only in NetworkMode.Service; in any other mode the new value stays on
            // _projector unsent.
            if (_projector.NetworkMode == NetworkMode.Service)
                commands.Add(ProjectorCommand.LanDNS);

            // All selected LAN settings go out in a single BeginWriteParameter call, in the order
            // they were listed.
            _projector.BeginWriteParameter(commands.ToArray());
        }

        /// <summary>
        /// Asks for confirmation first, and only No cancels. ColorMode is set to ColorMax and its
        /// write is issued before the eight points, so this send also writes the color mode.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            var dr = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.No)
                return;

            _projector.ColorMode = ColorMode.ColorMax;
            _projector.BeginWriteParameter(ProjectorCommand.ColorMode);

            // McgdData slots 0 to 7 take GX, GY, RX, RY, BX, BY, WX, WY, the same order as the
            // command array below. Each decimal is narrowed to float, which keeps about seven
            // significant digits.
            _projector.McgdData[0] = (float)nudMCGDGX.Value;
            _projector.McgdData[1] = (float)nudMCGDGY.Value;
            _projector.McgdData[2] = (float)nudMCGDRX.Value;
            _projector.McgdData[3] = (float)nudMCGDRY.Value;
            _projector.McgdData[4] = (float)nudMCGDBX.Value;
            _projector.McgdData[5] = (float)nudMCGDBY.Value;
            _projector.McgdData[6] = (float)nudMCGDWX.Value;
            _projector.McgdData[7] = (float)nudMCGDWY.Value;

            _projector.BeginWriteParameter(new ProjectorCommand[]
            {
                ProjectorCommand.UserMCGDGX,
                ProjectorCommand.UserMCGDGY,
                ProjectorCommand.UserMCGDRX,
                ProjectorCommand.UserMCGDRY,
                ProjectorCommand.UserMCGDBX,
                ProjectorCommand.UserMCGDBY,
                ProjectorCommand.UserMCGDWX,
                ProjectorCommand.UserMCGDWY,
            });
        }
        /// <summary>
        /// Shows the same confirmation text as the send, then issues the reset and refreshes the
        /// MCGD pane.
        /// </summary>
        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            var dr = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.No)
                return;

            ExecuteCommand(ProjectorCommand.UserMCGDReset);
            RefreshTaskPane(taskPaneColorMaxMCGD);
        }
        /// <summary>
        /// Unlike the MCGD send, this asks for no confirmation and does not write ColorMode. Slots
        /// 0 to 7 hold the G, R, B and W points, and slots 8 to 13 hold M, Y and C, which may be
        /// derived first.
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
            // If either magenta coordinate is zero, both are recomputed by TCGDCalculateCMY from
            // the R, B, G and W points, with the current values as the starting ref arguments. A
            // pair with no zero is sent as entered.
            if (nudTCGDMX1.Value == 0 || nudTCGDMY1.Value == 0)
            {
                decimal calcTempX = nudTCGDMX1.Value;
                decimal calcTempY = nudTCGDMY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref calcTempX, ref calcTempY, TCGDSupportedColours.Magenta);
                // The result is made positive and rounded to three places away from zero, so
                // -0.3125 becomes 0.313. It is written back to the control so the user sees it,
                // and the NumericUpDown setter throws if the value lies outside the control's
                // range.
                nudTCGDMX1.Value = Math.Round(Math.Abs(calcTempX), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY1.Value = Math.Round(Math.Abs(calcTempY), 3, MidpointRounding.AwayFromZero);
            }
            // Read back from the control, so the slot holds either the entered value or the
            // computed, rounded one.
            _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;
            // Yellow follows the magenta rule with its own pair.
            if (nudTCGDYX1.Value == 0 || nudTCGDYY1.Value == 0)
            {
                decimal calcTempX = nudTCGDYX1.Value;
                decimal calcTempY = nudTCGDYY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref calcTempX, ref calcTempY, TCGDSupportedColours.Yellow);
                nudTCGDYX1.Value = Math.Round(Math.Abs(calcTempX), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY1.Value = Math.Round(Math.Abs(calcTempY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
            // Cyan follows the same rule.
            if (nudTCGDCX1.Value == 0 || nudTCGDCY1.Value == 0)
            {
                decimal calcTempX = nudTCGDCX1.Value;
                decimal calcTempY = nudTCGDCY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref calcTempX, ref calcTempY, TCGDSupportedColours.Cyan);
                nudTCGDCX1.Value = Math.Round(Math.Abs(calcTempX), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY1.Value = Math.Round(Math.Abs(calcTempY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

            // Fourteen commands, in slot order 0 to 13.
            _projector.BeginWriteParameter(new ProjectorCommand[]
            {
                ProjectorCommand.UserTCGDGX,
                ProjectorCommand.UserTCGDGY,
                ProjectorCommand.UserTCGDRX,
                ProjectorCommand.UserTCGDRY,
                ProjectorCommand.UserTCGDBX,
                ProjectorCommand.UserTCGDBY,
                ProjectorCommand.UserTCGDWX ,
                ProjectorCommand.UserTCGDWY,
                ProjectorCommand.UserTCGDMX,
                ProjectorCommand.UserTCGDMY,
                ProjectorCommand.UserTCGDYX,
                ProjectorCommand.UserTCGDYY,
                ProjectorCommand.UserTCGDCX,
                ProjectorCommand.UserTCGDCY,
            });
        }
        /// <summary>
        /// Asks for no confirmation, unlike the MCGD reset.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.UserTCGDReset);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }
        /// <summary>
        /// Mirrors btnSendTCGD1_Click with the second set of controls, Tcgd2Data, and the commands
        /// ending in 2. The zero check, derivation and rounding work the same way.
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
            // Each derived pair here depends only on the set-2 controls, never on set 1.
            if (nudTCGDMX2.Value == 0 || nudTCGDMY2.Value == 0)
            {
                decimal calcTempX = nudTCGDMX2.Value;
                decimal calcTempY = nudTCGDMY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref calcTempX, ref calcTempY, TCGDSupportedColours.Magenta);
                nudTCGDMX2.Value = Math.Round(Math.Abs(calcTempX), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY2.Value = Math.Round(Math.Abs(calcTempY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;
            if (nudTCGDYX2.Value == 0 || nudTCGDYY2.Value == 0)
            {
                decimal calcTempX = nudTCGDYX2.Value;
                decimal calcTempY = nudTCGDYY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref calcTempX, ref calcTempY, TCGDSupportedColours.Yellow);
                nudTCGDYX2.Value = Math.Round(Math.Abs(calcTempX), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY2.Value = Math.Round(Math.Abs(calcTempY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
            if (nudTCGDCX2.Value == 0 || nudTCGDCY2.Value == 0)
            {
                decimal calcTempX = nudTCGDCX2.Value;
                decimal calcTempY = nudTCGDCY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref calcTempX, ref calcTempY, TCGDSupportedColours.Cyan);
                nudTCGDCX2.Value = Math.Round(Math.Abs(calcTempX), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY2.Value = Math.Round(Math.Abs(calcTempY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

            _projector.BeginWriteParameter(new ProjectorCommand[]
            {
                ProjectorCommand.UserTCGDGX2,
                ProjectorCommand.UserTCGDGY2,
                ProjectorCommand.UserTCGDRX2,
                ProjectorCommand.UserTCGDRY2,
                ProjectorCommand.UserTCGDBX2,
                ProjectorCommand.UserTCGDBY2,
                ProjectorCommand.UserTCGDWX2 ,
                ProjectorCommand.UserTCGDWY2,
                ProjectorCommand.UserTCGDMX2,
                ProjectorCommand.UserTCGDMY2,
                ProjectorCommand.UserTCGDYX2,
                ProjectorCommand.UserTCGDYY2,
                ProjectorCommand.UserTCGDCX2,
                ProjectorCommand.UserTCGDCY2,
            });
        }
        /// <summary>
        /// Uses UserTCGD2Reset and refreshes only the TCGD2 pane.
        /// </summary>
        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.UserTCGD2Reset);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }
        /// <summary>
        /// The dialog offers Yes, No and Cancel; only Yes proceeds, and the other two do nothing.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The view is locked with busy text, a lock interval of 300 and the current time
                // before the reset is sent. The warp, blanking and edge blend resets use 7, 5 and
                // 6 under the same scheme.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;

                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
                RefreshTaskPane(taskPaneSetup);
            }
        }
        /// <summary>
        /// Locks the view, resets the warp settings with the argument true, updates the Warp
        /// category controls, then refreshes the warp pane, in that order.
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
        /// <summary>
        /// Uses the same lock as the warp reset but makes no UpdateTaskPaneUI call before the
        /// refresh.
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
        /// <summary>
        /// Resync is sent through ExecuteCommand with no pane refresh and no lock.
        /// </summary>
        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.Resync);
        }
        /// <summary>
        /// Follows the warp reset: lock, reset, update the EdgeBlend controls, refresh.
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
        /// <summary>
        /// The selected preset is cast to MemoryPreset, and any integer passes that cast even if it
        /// names no member. It is stored on RecallPreset and then written with RecallMemory.
        /// </summary>
        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            _projector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.RecallMemory);
        }
        /// <summary>
        /// Uses SavePreset and SaveMemory but the same paramMemoryPreset selector, so save and
        /// recall target whichever slot is selected.
        /// </summary>
        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            _projector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.SaveMemory);
        }
        /// <summary>
        /// The decimal-to-int cast drops any fraction, so 2.7 gives slot 2. Save, recall and clear
        /// all read the slot from nudLensMemory.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int index = (int)nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensSave, index);
        }
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int index = (int)nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensRecall, index);
        }
        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            int index = (int)nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensClear, index);
        }
        /// <summary>
        /// Sends ResetDigitalZoomLong, then refreshes the Geometry pane.
        /// </summary>
        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ResetDigitalZoomLong);
            RefreshTaskPane(taskPaneGeometry);
        }
        /// <summary>
        /// This and the single-command resets below send without locking the view and then refresh
        /// the pane that holds the setting.
        /// </summary>
        private void buttonResetNoiseReduction_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ResetNoiseReduction);
            RefreshTaskPane(taskPaneVideoFilters);
        }
        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ResetIRCode);
            RefreshTaskPane(taskPaneIR);
        }
        /// <summary>
        /// PIP swap sends without any refresh.
        /// </summary>
        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.PipSwap);
        }
        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.HSGReset);
            RefreshTaskPane(taskPaneManualColorMatching);
        }
        /// <summary>
        /// Increment and decrement each act on all BLU values in one command, then refresh the edge
        /// blend pane.
        /// </summary>
        private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
        {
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
            _projector.BeginSendCommand(ProjectorCommand.ColorLiftsGainsReset);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }
        #endregion
    }
}
