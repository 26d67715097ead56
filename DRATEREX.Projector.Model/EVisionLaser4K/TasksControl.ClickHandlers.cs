/*
 * Event handlers for a projector control panel, in two groups. Link clicks pick which task pane is
 * shown through DisplayTaskPane. Links that open a sub-pane first store the parent pane in
 * _previousTaskPane, while top-level links leave that field as it was. Button handlers copy
 * control values onto _projector properties and then queue BeginWriteParameter with the matching
 * command identifiers, or they send a single command through ExecuteCommand, ExecuteMouseCommand
 * or _projector.BeginSendCommand. Reset handlers usually lock the selected view with busy text, a
 * lock interval and a time stamp, run the reset, then refresh the affected pane.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;
using DRATEREX.Tools;
using DRATEREX.Controls;
namespace DRATEREX.Projector.Model.EVisionLaser4K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Task Panel Events
        /// <summary>
        /// Sub-pane link pattern: _previousTaskPane is assigned before DisplayTaskPane runs, so the
        /// field already holds the parent pane (here Setup) while the new pane is displayed.
        /// Handlers below that follow this pattern differ only in the parent and target panes.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(this.taskPaneVGASetup);
        }

        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(this.taskPaneNetworkSetup);
        }

        private void linkSetupOSD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(this.taskPaneOSD);
        }

        private void linkSetupMemoryPresets_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(this.taskPanePresets);
        }

        /// <summary>
        /// Opens the same VGA setup pane as linkSetupVGA and linkImageVGASetup, but records Input
        /// as the parent pane. Which link was clicked decides what _previousTaskPane holds.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneInput;
            DisplayTaskPane(this.taskPaneVGASetup);
        }

        /// <summary>
        /// Top-level links call DisplayTaskPane without touching _previousTaskPane, so the field
        /// keeps whatever parent was stored by the last sub-pane link.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneInput);
        }

        private void linkLens_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneLens);
        }

        private void linkImage_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneImage);
        }

        private void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneColor);
        }

        /// <summary>
        /// Shows the same ColorMax pane as linkColorColorMax_Clicked below, but leaves
        /// _previousTaskPane unchanged instead of setting it to the Color pane.
        /// </summary>
        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneColorMax);
        }

        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(this.taskPaneColorMax);
        }

        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneGeometry);
        }

        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneSizePos);
        }

        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneWarp);
        }

        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneVideoFilters);
        }

        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneEB);
        }

        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneLaser);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneInformation);
        }

        /// <summary>
        /// Same target pane as the VGA links above, with no parent recorded.
        /// </summary>
        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneVGASetup);
        }

        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneNetworkSetup);
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneSetup);
        }

        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            // Warp is also opened by linkWarpMode_Clicked, which records no parent. Here Geometry
            // is stored as the parent.
            _previousTaskPane = this.taskPaneGeometry;
            DisplayTaskPane(this.taskPaneWarp);
        }

        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPane3D);
        }

        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneImage;
            DisplayTaskPane(this.taskPaneVideoFilters);
        }

        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneImage;
            DisplayTaskPane(this.taskPaneVGASetup);
        }

        /// <summary>
        /// Size/position can be reached from Geometry here, from Image in
        /// linkSizeAndPosition_Clicked, and directly from linkSizePosition_Clicked. Each route
        /// leaves a different value in _previousTaskPane.
        /// </summary>
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneGeometry;
            DisplayTaskPane(this.taskPaneSizePos);
        }

        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneGeometry;
            DisplayTaskPane(this.taskPaneBlanking);
        }

        private void linkMemoryPresets_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPanePresets);
        }

        private void linkSetupInfrared_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(this.taskPaneIR);
        }

        private void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPanePIP);
        }

        private void linkSystemInformation_Clicked(object sender, EventArgs e)
        {
            // The three information sub-panes (system, thermal, error) all record the Information
            // pane as their parent.
            this._previousTaskPane = taskPaneInformation;
            DisplayTaskPane(this.taskPaneSystemInformation);
        }

        private void linkThermalInformation_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = taskPaneInformation;
            DisplayTaskPane(this.taskPaneThermalInformation);
        }

        private void linkErrorInformation_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = taskPaneInformation;
            DisplayTaskPane(this.taskPaneErrorInformation);
        }

        private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneColor;
            DisplayTaskPane(this.taskPaneManualColorMatching);
        }

        private void linkSetupPowerSetup_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(this.taskPanePower);
        }

        private void linkSetupClockSetup_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(this.taskPaneClockAdjust);
        }

        private void linkSizeAndPosition_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = taskPaneImage;
            DisplayTaskPane(this.taskPaneSizePos);
        }

        private void linkColorLiftsAndGains_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneColor;
            DisplayTaskPane(this.taskPaneLiftsAndGains);
        }

        /// <summary>
        /// The MCGD, TCGD1 and TCGD2 panes are children of the ColorMax pane, whichever route
        /// opened ColorMax itself.
        /// </summary>
        private void linkColorMaxMCGD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(this.taskPaneColorMaxMCGD);
        }

        private void linkColorMaxTCGD1_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(this.taskPaneColorMaxTCGD1);
        }

        private void linkColorMaxTCGD2_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(this.taskPaneColorMaxTCGD2);
        }
        #endregion
        #region Task Pane Controls

        /// <summary>
        /// Lens movement buttons respond to MouseDown rather than Click. Each one passes its
        /// direction or zoom/focus command to ExecuteMouseCommand.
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
        /// Centring is a one-shot Click that calls BeginSendCommand directly with the flags (true,
        /// false), the same flags buttonLensRecall_Click passes.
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
        /// Checks the IP, then the subnet, then the gateway. The first failure shows a warning and
        /// the method ends before any _projector property is assigned or anything is written. The
        /// _ip result is only used as the TryParse out target.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress _ip;

            // TryParse also accepts IPv6 and short forms such as "10.1", so each value must also
            // have four dotted parts.
            if (!IPAddress.TryParse(paramLanIP.Value, out _ip) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!IPAddress.TryParse(paramLanSubnet.Value, out _ip) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // A gateway that is empty or all whitespace skips validation. The untrimmed value
                // is then stored as is: for example, "  " has a trimmed length of 0, so "  "
                // itself is assigned to LanGateway.
                if (paramLanGateway.Value.Trim().Length > 0)
                {
                    if (!IPAddress.TryParse(paramLanGateway.Value, out _ip) || paramLanGateway.Value.Split('.').Length != 4)
                    {
                        MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Returning here leaves every _projector LAN property untouched, because
                        // the assignments come after this check.
                        return;
                    }
                }
                // All six properties are stored, and all six are written below.
                _projector.LanIP = paramLanIP.Value;
                _projector.LanSubnet = paramLanSubnet.Value;
                _projector.LanGateway = paramLanGateway.Value;
                _projector.LanDNS = paramLanDNS.Value;
                _projector.LanDHCP = paramLanDHCP.Value;
                _projector.LanAmxControl = paramLanAmxControl.Value;

                // The six commands are collected into one array and queued in a single
                // BeginWriteParameter call. DHCP comes first, ahead of the address settings. The
                // extra braces only group the Add calls and have no effect.
                List<ProjectorCommand> _commands = new List<ProjectorCommand>();
                {
                    _commands.Add(ProjectorCommand.LanDHCP);
                    _commands.Add(ProjectorCommand.LanIP);
                    _commands.Add(ProjectorCommand.LanSubnet);
                    _commands.Add(ProjectorCommand.LanGateway);
                    _commands.Add(ProjectorCommand.LanDNS);
                    _commands.Add(ProjectorCommand.LanAmxControl);
                }
                _projector.BeginWriteParameter(_commands.ToArray());
            }
        }
        #region Color Max Task Panel Events

        /// <summary>
        /// The ColorMax (MCGD) coordinates are sent only after the user answers Yes. Any other
        /// answer leaves both the colour mode and McgdData unchanged.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Are you sure you want to modify the MCGD for this projector?",
                "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                // The colour mode is switched to ColorMax (MCGD) and its write is queued before the
                // coordinates. Both writes are asynchronous, so their order of arrival depends on
                // how the projector queues them.
                _projector.ColorMode = ColorMode.ColorMax;
                _projector.BeginWriteParameter(ProjectorCommand.ColorMode);
                // McgdData layout: indices 0–7 are green x/y, red x/y, blue x/y, white x/y,
                // matching the command order in the write call below. Each decimal control value
                // is narrowed to float. BeginWriteParameter receives only command identifiers, so
                // the values must already be stored on _projector.
                _projector.McgdData[0] = (float)nudMCGDGX.Value;
                _projector.McgdData[1] = (float)nudMCGDGY.Value;
                _projector.McgdData[2] = (float)nudMCGDRX.Value;
                _projector.McgdData[3] = (float)nudMCGDRY.Value;
                _projector.McgdData[4] = (float)nudMCGDBX.Value;
                _projector.McgdData[5] = (float)nudMCGDBY.Value;
                _projector.McgdData[6] = (float)nudMCGDWX.Value;
                _projector.McgdData[7] = (float)nudMCGDWY.Value;
                _projector.BeginWriteParameter(
                    ProjectorCommand.UserMCGDGX,
                    ProjectorCommand.UserMCGDGY,
                    ProjectorCommand.UserMCGDRX,
                    ProjectorCommand.UserMCGDRY,
                    ProjectorCommand.UserMCGDBX,
                    ProjectorCommand.UserMCGDBY,
                    ProjectorCommand.UserMCGDWX,
                    ProjectorCommand.UserMCGDWY);
            }
        }

        /// <summary>
        /// Uses the same confirmation prompt as sending. On Yes it runs the reset command and then
        /// refreshes the MCGD pane.
        /// </summary>
        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                ExecuteCommand(ProjectorCommand.UserMCGDReset);
                RefreshTaskPane(this.taskPaneColorMaxMCGD);
            }
        }

        /// <summary>
        /// Fills Tcgd1Data with no confirmation dialog. Layout: indices 0–7 are G, R, B, W as x/y
        /// pairs, 8–9 are magenta, 10–11 yellow and 12–13 cyan. The primaries and white are copied
        /// first because the secondary-colour calculations below read them from the controls.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            this._projector.Tcgd1Data[0] = (float)this.nudTCGDGX1.Value;
            this._projector.Tcgd1Data[1] = (float)this.nudTCGDGY1.Value;
            this._projector.Tcgd1Data[2] = (float)this.nudTCGDRX1.Value;
            this._projector.Tcgd1Data[3] = (float)this.nudTCGDRY1.Value;
            this._projector.Tcgd1Data[4] = (float)this.nudTCGDBX1.Value;
            this._projector.Tcgd1Data[5] = (float)this.nudTCGDBY1.Value;
            this._projector.Tcgd1Data[6] = (float)this.nudTCGDWX1.Value;
            this._projector.Tcgd1Data[7] = (float)this.nudTCGDWY1.Value;
            // A magenta pair with either coordinate at zero is treated as unset. Both values are
            // then recomputed by TCGDCalculateCMY from the red, blue, green and white coordinates,
            // passed in that order.
            if (this.nudTCGDMX1.Value == 0 || this.nudTCGDMY1.Value == 0)
            {
                decimal d = this.nudTCGDMX1.Value;
                decimal d2 = this.nudTCGDMY1.Value;
                // d and d2 go in by ref, seeded with the current control values (at least one is
                // zero), and come back holding the calculated coordinates.
                TCGDCalculateCMY(this.nudTCGDRX1.Value, this.nudTCGDRY1.Value, this.nudTCGDBX1.Value, this.nudTCGDBY1.Value, this.nudTCGDGX1.Value, this.nudTCGDGY1.Value, this.nudTCGDWX1.Value, this.nudTCGDWY1.Value, ref d, ref d2, TCGDSupportedColours.Magenta);
                // The result is made positive and rounded to three places, away from zero: for
                // example, -0.3125 becomes 0.3125 and then 0.313. Writing it back to the control
                // shows the derived value to the user. NumericUpDown throws if the value falls
                // outside the control's Minimum and Maximum.
                this.nudTCGDMX1.Value = Decimal.Round(Math.Abs(d), 3, MidpointRounding.AwayFromZero);
                this.nudTCGDMY1.Value = Decimal.Round(Math.Abs(d2), 3, MidpointRounding.AwayFromZero);
            }
            // Array slots 8–9 are filled from the controls after any recalculation, so they hold
            // either the user's non-zero pair or the derived pair.
            this._projector.Tcgd1Data[8] = (float)this.nudTCGDMX1.Value;
            this._projector.Tcgd1Data[9] = (float)this.nudTCGDMY1.Value;
            // The same zero check and recalculation as magenta, this time for yellow into slots
            // 10–11.
            if (this.nudTCGDYX1.Value == 0 || this.nudTCGDYY1.Value == 0)
            {
                decimal d = this.nudTCGDYX1.Value;
                decimal d2 = this.nudTCGDYY1.Value;
                TCGDCalculateCMY(this.nudTCGDRX1.Value, this.nudTCGDRY1.Value, this.nudTCGDBX1.Value, this.nudTCGDBY1.Value, this.nudTCGDGX1.Value, this.nudTCGDGY1.Value, this.nudTCGDWX1.Value, this.nudTCGDWY1.Value, ref d, ref d2, TCGDSupportedColours.Yellow);
                this.nudTCGDYX1.Value = Decimal.Round(Math.Abs(d), 3, MidpointRounding.AwayFromZero);
                this.nudTCGDYY1.Value = Decimal.Round(Math.Abs(d2), 3, MidpointRounding.AwayFromZero);
            }
            this._projector.Tcgd1Data[10] = (float)this.nudTCGDYX1.Value;
            this._projector.Tcgd1Data[11] = (float)this.nudTCGDYY1.Value;
            {
                if (this.nudTCGDCX1.Value == 0 || this.nudTCGDCY1.Value == 0)
                {
                    decimal d = this.nudTCGDCX1.Value;
                    decimal d2 = this.nudTCGDCY1.Value;
                    TCGDCalculateCMY(this.nudTCGDRX1.Value, this.nudTCGDRY1.Value, this.nudTCGDBX1.Value, this.nudTCGDBY1.Value, this.nudTCGDGX1.Value, this.nudTCGDGY1.Value, this.nudTCGDWX1.Value, this.nudTCGDWY1.Value, ref d, ref d2, TCGDSupportedColours.Cyan);
                    this.nudTCGDCX1.Value = Decimal.Round(Math.Abs(d), 3, MidpointRounding.AwayFromZero);
                    this.nudTCGDCY1.Value = Decimal.Round(Math.Abs(d2), 3, MidpointRounding.AwayFromZero);
                }
                this._projector.Tcgd1Data[12] = (float)this.nudTCGDCX1.Value;
                this._projector.Tcgd1Data[13] = (float)this.nudTCGDCY1.Value;
                // The command order (G, R, B, M, Y, C, W) differs from the array layout, where
                // white sits at indices 6–7. Each command is paired with its coordinate through
                // its identifier, not its position in this list.
                this._projector.BeginWriteParameter(new ProjectorCommand[]
                {
                    ProjectorCommand.UserTCGDGX,
                    ProjectorCommand.UserTCGDGY,
                    ProjectorCommand.UserTCGDRX,
                    ProjectorCommand.UserTCGDRY,
                    ProjectorCommand.UserTCGDBX,
                    ProjectorCommand.UserTCGDBY,
                    ProjectorCommand.UserTCGDMX,
                    ProjectorCommand.UserTCGDMY,
                    ProjectorCommand.UserTCGDYX,
                    ProjectorCommand.UserTCGDYY,
                    ProjectorCommand.UserTCGDCX,
                    ProjectorCommand.UserTCGDCY,
                    ProjectorCommand.UserTCGDWX,
                    ProjectorCommand.UserTCGDWY
                });
            }
        }

        /// <summary>
        /// Unlike the MCGD reset, this runs without a confirmation dialog. The TCGD1 pane is
        /// refreshed after the reset command.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            {
                this.ExecuteCommand(ProjectorCommand.UserTCGDReset);
                this.RefreshTaskPane(this.taskPaneColorMaxTCGD1);
            }
        }

        /// <summary>
        /// Same steps as btnSendTCGD1_Click, but on the second control set, Tcgd2Data and the
        /// commands ending in 2. Slot layout and zero-triggered recalculation are identical.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            this._projector.Tcgd2Data[0] = (float)this.nudTCGDGX2.Value;
            this._projector.Tcgd2Data[1] = (float)this.nudTCGDGY2.Value;
            this._projector.Tcgd2Data[2] = (float)this.nudTCGDRX2.Value;
            this._projector.Tcgd2Data[3] = (float)this.nudTCGDRY2.Value;
            this._projector.Tcgd2Data[4] = (float)this.nudTCGDBX2.Value;
            this._projector.Tcgd2Data[5] = (float)this.nudTCGDBY2.Value;
            this._projector.Tcgd2Data[6] = (float)this.nudTCGDWX2.Value;
            this._projector.Tcgd2Data[7] = (float)this.nudTCGDWY2.Value;
            if (this.nudTCGDMX2.Value == 0 || this.nudTCGDMY2.Value == 0)
            {
                decimal d = this.nudTCGDMX2.Value;
                decimal d2 = this.nudTCGDMY2.Value;
                TCGDCalculateCMY(this.nudTCGDRX2.Value, this.nudTCGDRY2.Value, this.nudTCGDBX2.Value, this.nudTCGDBY2.Value, this.nudTCGDGX2.Value, this.nudTCGDGY2.Value, this.nudTCGDWX2.Value, this.nudTCGDWY2.Value, ref d, ref d2, TCGDSupportedColours.Magenta);
                this.nudTCGDMX2.Value = Decimal.Round(Math.Abs(d), 3, MidpointRounding.AwayFromZero);
                this.nudTCGDMY2.Value = Decimal.Round(Math.Abs(d2), 3, MidpointRounding.AwayFromZero);
            }
            this._projector.Tcgd2Data[8] = (float)this.nudTCGDMX2.Value;
            this._projector.Tcgd2Data[9] = (float)this.nudTCGDMY2.Value;
            if (this.nudTCGDYX2.Value == 0 || this.nudTCGDYY2.Value == 0)
            {
                decimal d = this.nudTCGDYX2.Value;
                decimal d2 = this.nudTCGDYY2.Value;
                TCGDCalculateCMY(this.nudTCGDRX2.Value, this.nudTCGDRY2.Value, this.nudTCGDBX2.Value, this.nudTCGDBY2.Value, this.nudTCGDGX2.Value, this.nudTCGDGY2.Value, this.nudTCGDWX2.Value, this.nudTCGDWY2.Value, ref d, ref d2, TCGDSupportedColours.Yellow);
                this.nudTCGDYX2.Value = Decimal.Round(Math.Abs(d), 3, MidpointRounding.AwayFromZero);
                this.nudTCGDYY2.Value = Decimal.Round(Math.Abs(d2), 3, MidpointRounding.AwayFromZero);
            }
            this._projector.Tcgd2Data[10] = (float)this.nudTCGDYX2.Value;
            this._projector.Tcgd2Data[11] = (float)this.nudTCGDYY2.Value;
            // At this level there is no extra scoping block around the cyan step, unlike the first
            // set. The behaviour is the same.
            if (this.nudTCGDCX2.Value == 0 || this.nudTCGDCY2.Value == 0)
            {
                decimal d = this.nudTCGDCX2.Value;
                decimal d2 = this.nudTCGDCY2.Value;
                TCGDCalculateCMY(this.nudTCGDRX2.Value, this.nudTCGDRY2.Value, this.nudTCGDBX2.Value, this.nudTCGDBY2.Value, this.nudTCGDGX2.Value, this.nudTCGDGY2.Value, this.nudTCGDWX2.Value, this.nudTCGDWY2.Value, ref d, ref d2, TCGDSupportedColours.Cyan);
                this.nudTCGDCX2.Value = Decimal.Round(Math.Abs(d), 3, MidpointRounding.AwayFromZero);
                this.nudTCGDCY2.Value = Decimal.Round(Math.Abs(d2), 3, MidpointRounding.AwayFromZero);
            }
            this._projector.Tcgd2Data[12] = (float)this.nudTCGDCX2.Value;
            this._projector.Tcgd2Data[13] = (float)this.nudTCGDCY2.Value;
            this._projector.BeginWriteParameter(new ProjectorCommand[]
            {
                ProjectorCommand.UserTCGDGX2,
                ProjectorCommand.UserTCGDGY2,
                ProjectorCommand.UserTCGDRX2,
                ProjectorCommand.UserTCGDRY2,
                ProjectorCommand.UserTCGDBX2,
                ProjectorCommand.UserTCGDBY2,
                ProjectorCommand.UserTCGDMX2,
                ProjectorCommand.UserTCGDMY2,
                ProjectorCommand.UserTCGDYX2,
                ProjectorCommand.UserTCGDYY2,
                ProjectorCommand.UserTCGDCX2,
                ProjectorCommand.UserTCGDCY2,
                ProjectorCommand.UserTCGDWX2,
                ProjectorCommand.UserTCGDWY2
            });
        }

        /// <summary>
        /// Resets the second TCGD set through its own command, UserTCGD2Reset, and refreshes only
        /// the TCGD2 pane.
        /// </summary>
        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            this.ExecuteCommand(ProjectorCommand.UserTCGD2Reset);
            this.RefreshTaskPane(this.taskPaneColorMaxTCGD2);
        }
        #endregion
        /// <summary>
        /// The dialog offers Yes, No and Cancel. Only Yes proceeds, and No and Cancel both do
        /// nothing.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if(MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The view is locked before the command is sent. Its LockInterval of 300 is far
                // larger than the warp (7), blanking (5) and edge-blend (6) resets below.
                // TimeStamp records when the lock began.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                // Unlike the lens-centre call, this passes (true, true). The Setup pane is
                // refreshed right after the asynchronous send is queued.
                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
                RefreshTaskPane(this.taskPaneSetup);
            }
        }

        /// <summary>
        /// Runs without confirmation. After ResetWarpSettings(true), UpdateTaskPaneUI for the WARP
        /// category runs before the warp pane is refreshed.
        /// </summary>
        private void buttonResetWarp_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.TimeStamp = DateTime.Now;
            _selectedView.LockInterval = 7;
            ResetWarpSettings(true);
            UpdateTaskPaneUI(CommandCategory.WARP);
            RefreshTaskPane(this.taskPaneWarp);
        }

        /// <summary>
        /// Locks for 5 and resets blanking. Unlike the warp and edge-blend resets, it skips
        /// UpdateTaskPaneUI.
        /// </summary>
        private void buttonBlankingReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = DateTime.Now;
            ResetBlankingSettings();
            RefreshTaskPane(this.taskPaneBlanking);
        }

        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.Resync);
        }

        /// <summary>
        /// Locks for 6, resets edge blending, updates the Edgeblend category UI, then refreshes the
        /// edge-blend pane.
        /// </summary>
        private void buttonEBReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "EdgeBlend reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 6;
            _selectedView.TimeStamp = DateTime.Now;
            ResetEdgeBlendSettings();
            UpdateTaskPaneUI(CommandCategory.Edgeblend);
            RefreshTaskPane(this.taskPaneEB);
        }

        /// <summary>
        /// The selected preset is cast to MemoryPreset and stored as RecallPreset before the write
        /// is queued, since the write call carries only the command.
        /// </summary>
        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            _projector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.RecallMemory);
        }

        /// <summary>
        /// Uses the same selector as recall, but writes it to SavePreset and queues SaveMemory.
        /// </summary>
        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            _projector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.SaveMemory);
        }
        /// <summary>
        /// The decimal slot number is cast to Int32, which truncates toward zero (3.7 becomes 3),
        /// and the slot is sent as the command argument. Recall and clear below use the same slot
        /// control.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            Int32 _memory = (Int32)this.nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensSaveShort, _memory);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            Int32 _memory = (Int32)this.nudLensMemory.Value;
            // Recall is the only one of the three lens-memory calls that also passes the (true,
            // false) flags.
            _projector.BeginSendCommand(ProjectorCommand.LensRecallShort, _memory, true, false);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            Int32 _memory = (Int32)this.nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensClear, _memory);
        }

        /// <summary>
        /// Refreshes the Geometry pane right after queuing the zoom reset, without locking the
        /// view.
        /// </summary>
        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ResetDigitalZoomLong);
            this.RefreshTaskPane(this.taskPaneGeometry);
        }

        private void buttonResetNoiseReduction_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ResetNoiseReduction);
            RefreshTaskPane(this.taskPaneVideoFilters);
        }

        /// <summary>
        /// Sends the IR code reset and refreshes the IR pane.
        /// </summary>
        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ResetIRCode); 
            RefreshTaskPane(this.taskPaneIR);
        }

        /// <summary>
        /// Sends the PIP swap with no pane refresh.
        /// </summary>
        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.PipSwap);
        }

        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.HSGReset);
            RefreshTaskPane(this.taskPaneManualColorMatching);
        }

        /// <summary>
        /// The increment and decrement handlers each send one edge-blend command that applies to
        /// all, then refresh the edge-blend pane.
        /// </summary>
        private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.EdgeBlendBLUAllIncrement);
            RefreshTaskPane(this.taskPaneEB);
        }

        private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.EdgeBlendBLUAllDecrement);
            RefreshTaskPane(this.taskPaneEB);
        }

        /// <summary>
        /// Sends the lifts-and-gains reset and refreshes its pane, without locking the view.
        /// </summary>
        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ColorLiftsGainsReset);
            RefreshTaskPane(this.taskPaneLiftsAndGains);
        }
        #endregion
    }
}
