/*
 * Handles the finished asynchronous reads and the user actions of the projector task control. Read
 * callbacks take an AsyncStateData from the IAsyncResult, end the projector call, and redraw the
 * category's parameters only if that view is still _selectedView. Link handlers switch task panes,
 * and some of them first record _previousTaskPane. Button handlers copy control values onto the
 * shared _projector object and then start a write or a command that names those values. The colour
 * gamut handlers pack x/y pairs into fixed array slots and, for TCGD, calculate missing secondary
 * colours before the write; reset handlers mark the selected view busy and locked before
 * resetting, then refresh the affected pane.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser13KWU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Data Processing Methods

        #region Callbacks

        /// <summary>
        /// Completion of a category read. The ending call comes first, so the projector's values
        /// for the category are settled before the pane is redrawn from them. Only after that does
        /// the method decide what to update for this view.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The matching begin call must have passed an AsyncStateData as its state. The as cast
            // gives null for anything else, and the dereference on the next line would then throw.
            AsyncStateData asyncStateData = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector projector = asyncStateData.ViewElement.Projector;
            // Ends the pending read on the same projector that owns the view the request was made
            // for, which is not necessarily the currently selected one.
            projector.EndReadCategorySettings(asyncResult);

            // PictureMode completions follow a separate path: they leave Busy and the panel's
            // Enabled state untouched and only redraw the pane.
            if (asyncStateData.Category != CommandCategory.PictureMode)
            {
                // Busy is cleared for the view that issued the read even when the user has since
                // switched to another view, so a background view does not stay busy.
                asyncStateData.ViewElement.Busy = false;
                // A reference comparison: when the user selected another view while the read was
                // running, nothing is drawn, because the panes would then show values from the
                // wrong projector.
                if (asyncStateData.ViewElement == _selectedView)
                {
                    // Parameters are displayed before the UI update for the same category, so
                    // UpdateTaskPaneUI runs against the freshly displayed values.
                    DisplayTaskPaneParameters(asyncStateData.Category);
                    UpdateTaskPaneUI(asyncStateData.Category);

                    // Handle task pane enable/disable
                    if (asyncStateData.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled =
                            IsTaskPaneEnabled(asyncStateData.Category);
                }
            }
            else
            {
                // Same selected-view guard as above, so a PictureMode result for a background view
                // changes nothing on screen.
                if (asyncStateData.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(asyncStateData.Category);
                    UpdateTaskPaneUI(asyncStateData.Category);
                }
            }
        }

        /// <summary>
        /// Does not touch controls itself. It hands OnProjectorReadParameterCompleted and the
        /// result, wrapped in a one-element object array, to ThreadSafeCallback.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(this.OnProjectorReadParameterCompleted),
                new Object[] { asyncResult });
        }

        /// <summary>
        /// Ends the read and redraws the category's parameters if its view is still selected.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            // Same precondition as the category callback: the state must be an AsyncStateData, or
            // the next line dereferences null.
            AsyncStateData asyncStateData = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector projector = asyncStateData.ViewElement.Projector;
            projector.EndReadParameter(asyncResult);
            // Unlike the category completion, this path never changes Busy or the panel's Enabled
            // state. It only redraws when the view is still selected.
            if (asyncStateData.ViewElement == _selectedView)
                DisplayTaskPaneParameters(asyncStateData.Category);
        }

        #endregion

        #region Task Pane System

        /// <summary>
        /// Sub-pane links inside a parent pane store that parent in _previousTaskPane before
        /// switching. For example, this one stores taskPaneSetup and then shows taskPaneVGASetup.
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
        /// The same VGA setup pane is reached from three places (Setup, Input, Image), and each
        /// link stores its own parent as the previous pane.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Top-level links only switch panes and leave _previousTaskPane unchanged, so it keeps
        /// whatever pane was stored by the last sub-pane link.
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

        /// <summary>
        /// Opens the same pane as linkColorColorMax below, but without recording a previous pane.
        /// </summary>
        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Records taskPaneColor as the parent, unlike linkColorMax above, which shows the same
        /// pane with no parent recorded.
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

        /// <summary>
        /// Size and position is reachable three ways: here with no parent, from Geometry with
        /// Geometry as the parent, and from Image with Image as the parent.
        /// </summary>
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
            DisplayTaskPane(taskPaneLaser);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        /// <summary>
        /// Same destination as linkSetupVGA and linkInputVGASetup, but with no parent stored.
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
        /// Same target as linkWarpMode, but this path records Geometry as the previous pane.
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

        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        private void linkMemoryPresets_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPanePresets);
        }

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
        /// The three information sub-panes all record taskPaneInformation as their parent.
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

        /// <summary>
        /// Records Image rather than Geometry as the parent of the size and position pane, unlike
        /// linkGeometrySizePos.
        /// </summary>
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

        #region Columbus

        /// <summary>
        /// The three ColorMax sub-panes all record taskPaneColorMax as their parent, including the
        /// MCGD and both TCGD panes edited further down.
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

        #endregion

        #region Mouse Clicks

        /// <summary>
        /// Lens movement buttons act on MouseDown rather than Click, and each passes its direction
        /// command to ExecuteMouseCommand.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensZoomOut);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensFocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensFocusFar);
        }

        /// <summary>
        /// Centring is a single Click action sent straight to the projector with explicit flags,
        /// instead of going through ExecuteMouseCommand like the press-driven lens buttons.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.LensCenter, true, false);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftUp);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftLeft);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftRight);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftDown);
        }

        #endregion

        #region Setup

        /// <summary>
        /// Validates the LAN fields in order (IP, subnet, optional gateway, optional DNS) and stops
        /// at the first bad one with a warning. Only when all pass does it copy the values to the
        /// projector and start one write for the address commands.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress ipAddress;
            // IPAddress.TryParse also accepts shortened forms, so the extra split check demands
            // exactly four dotted parts. For example, "192.168.1" parses but splits into 3 parts,
            // so it is rejected. The out value is only used as a scratch variable.
            if (!IPAddress.TryParse(paramLanIP.Value, out ipAddress) || paramLanIP.Value.Split('.').Length != 4)
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            else if (!IPAddress.TryParse(paramLanSubnet.Value, out ipAddress) || paramLanSubnet.Value.Split('.').Length != 4)
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            else
            {
                // A blank or whitespace-only gateway skips validation and is accepted. The
                // untrimmed value is what gets stored later.
                if (paramLanGateway.Value.Trim().Length > 0)
                    if (!IPAddress.TryParse(paramLanGateway.Value, out ipAddress) || paramLanGateway.Value.Split('.').Length != 4)
                    {
                        // The return exits before any projector property is assigned, so a
                        // rejected gateway leaves the earlier IP and subnet unwritten as well.
                        MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return;
                    }
                // DNS is checked with TryParse alone, without the four-part split test used for
                // the other addresses. A blank value is accepted.
                if (paramLanDNS.Value.Trim().Length > 0)
                    if (!IPAddress.TryParse(paramLanDNS.Value, out ipAddress))
                    {
                        MessageBox.Show("Lan DNS is invalid, please re-enter.", "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return;
                    }
                // The write calls below take only command identifiers, so the values must be
                // placed on the projector object first.
                _projector.LanIP = paramLanIP.Value;
                _projector.LanSubnet = paramLanSubnet.Value;
                _projector.LanGateway = paramLanGateway.Value;
                _projector.LanDNS = paramLanDNS.Value;
                // DHCP and the AMX control flag are stored on the projector object here, but the
                // command list built below does not name them.
                _projector.LanDHCP = paramLanDHCP.Value;
                _projector.LanAmxControl = paramLanAmxControl.Value;
                List<ProjectorCommand> commands = new List<ProjectorCommand>();
                commands.Add(ProjectorCommand.LanIP);
                commands.Add(ProjectorCommand.LanSubnet);
                commands.Add(ProjectorCommand.LanGateway);
                // DNS is only included in the write when the projector's NetworkMode is Service.
                // In other modes the stored DNS value is not sent by this handler.
                if (_projector.NetworkMode == NetworkMode.Service) commands.Add(ProjectorCommand.LanDNS);
                // All address commands go in a single write call, in the order IP, subnet,
                // gateway, then DNS if present.
                _projector.BeginWriteParameter(commands.ToArray());
            }
        }

        #endregion

        #region Colour MCGD

        /// <summary>
        /// After confirmation, switches the colour mode to manual colour matching and then sends
        /// the eight MCGD coordinates. Nothing happens if the user answers No.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                // The colour mode write is started before the coordinate write, so the mode change
                // is requested first.
                _projector.ColorMode = ColorMode.ManualColorMatching;
                _projector.BeginWriteParameter(ProjectorCommand.ColorMode);
                // McgdData slots hold x/y pairs in the order green, red, blue, white: 0/1 green,
                // 2/3 red, 4/5 blue, 6/7 white. The command list below follows the same order. The
                // decimal control values are narrowed to float.
                _projector.McgdData[0] = (float) nudMCGDGX.Value;
                _projector.McgdData[1] = (float) nudMCGDGY.Value;
                _projector.McgdData[2] = (float) nudMCGDRX.Value;
                _projector.McgdData[3] = (float) nudMCGDRY.Value;
                _projector.McgdData[4] = (float) nudMCGDBX.Value;
                _projector.McgdData[5] = (float) nudMCGDBY.Value;
                _projector.McgdData[6] = (float) nudMCGDWX.Value;
                _projector.McgdData[7] = (float) nudMCGDWY.Value;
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
        /// Asks the same confirmation as the send button, then runs the reset command and refreshes
        /// the MCGD pane so it shows the projector's values again.
        /// </summary>
        private void btnResetMCGD_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                ExecuteCommand(ProjectorCommand.UserMCGDReset);
                RefreshTaskPane(taskPaneColorMaxMCGD);
            }
        }

        #endregion

        #region Colour TCGD1

        /// <summary>
        /// Fills Tcgd1Data with fourteen floats and writes them all in one call. Slots 0 to 7 are
        /// the green, red, blue and white x/y pairs, 8/9 magenta, 10/11 yellow and 12/13 cyan; the
        /// command list follows the same slot order.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            //
            // TCGD Values
            //
            _projector.Tcgd1Data[0] = (float) nudTCGDGX1.Value;
            // Same green, red, blue, white slot order as the MCGD array.
            _projector.Tcgd1Data[1] = (float) nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (float) nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (float) nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (float) nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (float) nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (float) nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (float) nudTCGDWY1.Value;

            //
            //	Calculate Magenta Data
            //
            if (nudTCGDMX1.Value == 0 || nudTCGDMY1.Value == 0)
            {
                // A zero in either coordinate marks the secondary colour as unset. Both current
                // values are passed by reference to TCGDCalculateCMY, together with the primaries
                // and white, given in the order red, blue, green, white.
                decimal TCGDMX = nudTCGDMX1.Value;
                decimal TCGDMY = nudTCGDMY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value,
                    nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value,
                    nudTCGDWY1.Value, ref TCGDMX, ref TCGDMY, TCGDSupportedColours.Magenta);
                // Both controls are rewritten with the values left after the call, even if only
                // one was zero. Each value is made positive and rounded to three places away from
                // zero: for example, -0.3125 becomes 0.3125 and then 0.313. Setting Value throws
                // if the result lies outside the control's Minimum and Maximum.
                nudTCGDMX1.Value = Math.Round(Math.Abs(TCGDMX), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY1.Value = Math.Round(Math.Abs(TCGDMY), 3, MidpointRounding.AwayFromZero);
            }
            // Read back from the control after any recalculation, so the array receives the
            // rounded value that the user now sees.
            _projector.Tcgd1Data[8] = (float) nudTCGDMX1.Value;
            _projector.Tcgd1Data[9] = (float) nudTCGDMY1.Value;

            //
            //	Calculate Yellow Data
            //
            if (nudTCGDYX1.Value == 0 || nudTCGDYY1.Value == 0)
            {
                // Yellow uses the same zero test and calculation as magenta, with the yellow
                // selector and the yellow controls.
                decimal TCGDYX = nudTCGDYX1.Value;
                decimal TCGDYY = nudTCGDYY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value,
                    nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value,
                    nudTCGDWY1.Value, ref TCGDYX, ref TCGDYY, TCGDSupportedColours.Yellow);
                // Same absolute value and three-place rounding as for magenta.
                nudTCGDYX1.Value = Math.Round(Math.Abs(TCGDYX), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY1.Value = Math.Round(Math.Abs(TCGDYY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[10] = (float) nudTCGDYX1.Value;
            _projector.Tcgd1Data[11] = (float) nudTCGDYY1.Value;

            //
            //	Calculate Cyan Data
            //
            if (nudTCGDCX1.Value == 0 || nudTCGDCY1.Value == 0)
            {
                // Cyan follows the same pattern. Each secondary is calculated from the primaries
                // and white only, never from another secondary.
                decimal TCGDCX = nudTCGDCX1.Value;
                decimal TCGDCY = nudTCGDCY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value,
                    nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value,
                    nudTCGDWY1.Value, ref TCGDCX, ref TCGDCY, TCGDSupportedColours.Cyan);
                nudTCGDCX1.Value = Math.Round(Math.Abs(TCGDCX), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY1.Value = Math.Round(Math.Abs(TCGDCY), 3, MidpointRounding.AwayFromZero);
            }
            // The final pair fills slots 12 and 13, completing all fourteen entries before the
            // write starts.
            _projector.Tcgd1Data[12] = (float) nudTCGDCX1.Value;
            _projector.Tcgd1Data[13] = (float) nudTCGDCY1.Value;

            //
            // Write TCGD Values
            //
            _projector.BeginWriteParameter(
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
                );
        }

        /// <summary>
        /// Unlike the MCGD reset, no confirmation is asked before resetting. The TCGD1 pane is
        /// refreshed after the command.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, EventArgs e) {
            ExecuteCommand(ProjectorCommand.UserTCGDReset);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        #endregion

        #region Colour TCGD2

        /// <summary>
        /// Same procedure as the TCGD1 send, but it fills Tcgd2Data and writes the commands with
        /// the 2 suffix. The slot layout is the same: 0 to 7 primaries and white, 8 to 13 magenta,
        /// yellow, cyan.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            //
            //	TCGD Values
            //
            _projector.Tcgd2Data[0] = (float) nudTCGDGX2.Value;
            _projector.Tcgd2Data[1] = (float) nudTCGDGY2.Value;
            _projector.Tcgd2Data[2] = (float) nudTCGDRX2.Value;
            _projector.Tcgd2Data[3] = (float) nudTCGDRY2.Value;
            _projector.Tcgd2Data[4] = (float) nudTCGDBX2.Value;
            _projector.Tcgd2Data[5] = (float) nudTCGDBY2.Value;
            _projector.Tcgd2Data[6] = (float) nudTCGDWX2.Value;
            _projector.Tcgd2Data[7] = (float) nudTCGDWY2.Value;

            //
            //	Calculate Magenta Data
            //
            if (nudTCGDMX2.Value == 0 || nudTCGDMY2.Value == 0)
            {
                // Reads and calculates from the set-2 controls only. The set-1 values are not used
                // here.
                decimal TCGDMX = nudTCGDMX2.Value;
                decimal TCGDMY = nudTCGDMY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value,
                    nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value,
                    nudTCGDWY2.Value, ref TCGDMX, ref TCGDMY, TCGDSupportedColours.Magenta);
                // Same positive, three-place, away-from-zero rounding as in set 1, written back
                // into the set-2 controls.
                nudTCGDMX2.Value = Math.Round(Math.Abs(TCGDMX), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY2.Value = Math.Round(Math.Abs(TCGDMY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[8] = (float) nudTCGDMX2.Value;
            _projector.Tcgd2Data[9] = (float) nudTCGDMY2.Value;

            //
            //	Calculate Yellow Data
            //
            if (nudTCGDYX2.Value == 0 || nudTCGDYY2.Value == 0)
            {
                // Yellow for set 2: a zero in either coordinate triggers calculation from the
                // set-2 primaries.
                decimal TCGDYX = nudTCGDYX2.Value;
                decimal TCGDYY = nudTCGDYY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value,
                    nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value,
                    nudTCGDWY2.Value, ref TCGDYX, ref TCGDYY, TCGDSupportedColours.Yellow);
                nudTCGDYX2.Value = Math.Round(Math.Abs(TCGDYX), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY2.Value = Math.Round(Math.Abs(TCGDYY), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[10] = (float) nudTCGDYX2.Value;
            _projector.Tcgd2Data[11] = (float) nudTCGDYY2.Value;

            //
            //	Calculate Cyan Data
            //
            if (nudTCGDCX2.Value == 0 || nudTCGDCY2.Value == 0)
            {
                // Cyan for set 2, following the same rule.
                decimal TCGDCX = nudTCGDCX2.Value;
                decimal TCGDCY = nudTCGDCY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value,
                    nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value,
                    nudTCGDWY2.Value, ref TCGDCX, ref TCGDCY, TCGDSupportedColours.Cyan);
                nudTCGDCX2.Value = Math.Round(Math.Abs(TCGDCX), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY2.Value = Math.Round(Math.Abs(TCGDCY), 3, MidpointRounding.AwayFromZero);
            }
            // Slots 12 and 13 complete the fourteen values before the single write of the set-2
            // commands.
            _projector.Tcgd2Data[12] = (float) nudTCGDCX2.Value;
            _projector.Tcgd2Data[13] = (float) nudTCGDCY2.Value;

            //
            //	Write TCGD Values
            //
            _projector.BeginWriteParameter(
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
                );
        }

        /// <summary>
        /// Uses the separate set-2 reset command and refreshes only the TCGD2 pane. As with TCGD1,
        /// there is no confirmation.
        /// </summary>
        private void btnResetTCGD2_Click(object sender, EventArgs e) {
            ExecuteCommand(ProjectorCommand.UserTCGD2Reset);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }

        #endregion

        #region Buttons

        /// <summary>
        /// The dialog offers Yes, No and Cancel, and only Yes proceeds; both No and Cancel leave
        /// the projector untouched.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The busy text, lock, interval and timestamp are all set on the selected view
                // before the reset command is sent. Its interval of 300 is far longer than the 7,
                // 5 and 6 used by the other reset buttons.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
                RefreshTaskPane(taskPaneSetup);
            }
        }

        /// <summary>
        /// Locks the selected view with an interval of 7 before calling ResetWarpSettings(true). It
        /// then updates the Warp category UI and refreshes the warp pane.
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
        /// Blanking reset sets the same lock fields with an interval of 5. Unlike the warp and edge
        /// blend resets, it does not call UpdateTaskPaneUI afterwards.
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
        /// Sends the resync command only, with no lock and no pane refresh.
        /// </summary>
        private void buttonInputReSync_Clicked(object sender, EventArgs e) {
            ExecuteCommand(ProjectorCommand.Resync);
        }

        /// <summary>
        /// Edge blend reset locks the view with an interval of 6, resets through
        /// ResetEdgeBlendSettings, and then updates the EdgeBlend category UI before refreshing the
        /// pane.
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
        /// The preset number is cast from the control value to MemoryPreset and placed on the
        /// projector before the write, because the write call names only the command.
        /// </summary>
        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            _projector.RecallPreset = (MemoryPreset) paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.RecallPreset);
        }

        /// <summary>
        /// Save uses the same selector control as recall, so both buttons act on whichever preset
        /// is currently chosen.
        /// </summary>
        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            _projector.SavePreset = (MemoryPreset) paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.SavePreset);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The decimal control value is cast to int, which truncates toward zero: 3.7 would
            // become slot 3. Save, recall and clear all read the same control.
            int preset = (int) nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensSaveShort, preset);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int preset = (int) nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensRecall, preset);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            int preset = (int) nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensClear, preset);
        }

        /// <summary>
        /// The pane refresh is issued right after the send call returns. This also applies to the
        /// other send-and-refresh buttons below.
        /// </summary>
        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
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
            _projector.BeginSendCommand(ProjectorCommand.ResetIRCode);
            RefreshTaskPane(taskPaneIR);
        }

        /// <summary>
        /// Sends the swap command with no pane refresh.
        /// </summary>
        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.PipSwap);
        }

        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ResetManualColorMatch);
            RefreshTaskPane(taskPaneManualColorMatching);
        }

        /// <summary>
        /// The increment and decrement buttons act on all edge blend levels through one command
        /// each, then refresh the edge blend pane.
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

        /// <summary>
        /// Resets lifts and gains with one command and refreshes their pane.
        /// </summary>
        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ColorLiftsGainsReset);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }

        #endregion

        #endregion
    }
}
