/*
 * Handles the projector control panel's user events and the replies to its asynchronous reads.
 * Read replies end the operation on the projector held by the reply's AsyncStateData. The panel is
 * redrawn only when that view is still the selected one. Link clicks switch the visible task pane,
 * and drill-in links also store the pane to return to in _previousTaskPane. Button handlers copy
 * control values onto _projector and then start BeginWriteParameter, or call BeginSendCommand
 * directly, and most then call RefreshTaskPane. Reset buttons first lock the selected view with a
 * busy text, a lock interval and a timestamp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Media;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser15KWU
{
    #region TasksControl

    public partial class TasksControl : UserControl, ITasksControl
    {
        #region LIBRARY THREAD CALLBACKS

        /// <summary>
        /// CALLBACK
        /// called when a SPECIFIC category command has completed but whether the command has read, executed or wrote
        /// </summary>
        /// <param name="asyncResult">delegated arguments based on the last executed command</param>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The begin call must have passed an AsyncStateData as its state; with any other state
            // object the as-cast yields null and the next line throws.
            var stateData = asyncResult.AsyncState as AsyncStateData;
            var projector = stateData.ViewElement.Projector;
            // The operation is ended on the projector of the view that issued the read, not on
            // _projector, because the reply may belong to a view that is no longer selected.
            projector.EndReadCategorySettings(asyncResult);

            // For Blanking replies the view's Busy flag and the shown panel's Enabled state are
            // left unchanged; every other category clears Busy and may re-enable the panel.
            if (stateData.Category == CommandCategory.Blanking)
            {
                // A reply for a view that isn't selected only ends the operation and does not
                // touch the panel.
                if (stateData.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(stateData.Category);
                    UpdateTaskPaneUI(stateData.Category);
                }
            }
            else
            {
                // Busy is cleared for every non-Blanking reply, whether or not its view is
                // selected, so background views don't stay busy.
                stateData.ViewElement.Busy = false;
                if (stateData.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(stateData.Category);
                    UpdateTaskPaneUI(stateData.Category);
                    // The visible panel's Enabled state is recomputed only when the reply's
                    // category is the one currently selected, so a reply for another category
                    // can't enable or disable the panel being shown.
                    if (stateData.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(stateData.Category);
                }
            }
        }

        #endregion

        #region LIBRARY CALLBACKS

        /// <summary>
        /// Listens for completed reply (of ReadParameterAsync) packet from the projector
        /// Invokes OnProjectorReadParameterCompleted on the UI thread
        /// </summary>
        /// <param name="asyncResult"></param>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            // The same asyncResult is handed on, so the completion handler can still read its
            // AsyncStateData and end the read.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), asyncResult);
        }

        /// <summary>
        /// CALLBACK - called when a single command data has returned from the projector
        /// displays the parameters from the reply packet
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            var stateData = asyncResult.AsyncState as AsyncStateData;
            var projector = stateData.ViewElement.Projector;
            // Unlike the category reply, a single-parameter reply never changes Busy or the
            // panel's Enabled state.
            projector.EndReadParameter(asyncResult);

            if (stateData.ViewElement == _selectedView)
                DisplayTaskPaneParameters(stateData.Category);
        }

        #endregion

        #region CLICKS

        #region SETUP PANE

        /// <summary>
        /// Drill-in links store the pane they came from in _previousTaskPane before the switch.
        /// Links that skip this step leave whatever was stored last.
        /// </summary>
        private void linkSetupVGA_Clicked(System.Object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkSetupNetwork_Clicked(System.Object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSetupOSD_Clicked(System.Object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneOSD);
        }

        private void linkSetupMemoryPresets_Clicked(System.Object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPanePresets);
        }

        #endregion

        #region INPUT PANE

        /// <summary>
        /// Reaching VGA setup from the Input pane records Input, while the Setup and Image links
        /// record their own panes for the same target.
        /// </summary>
        private void linkInputVGASetup_Clicked(System.Object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        #endregion

        #region IMAGE PANE

        /// <summary>
        /// The top-level links in this region leave _previousTaskPane unchanged.
        /// </summary>
        private void linkInput_Clicked(System.Object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneInput);
        }

        private void linkLens_Clicked(System.Object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneLens);
        }

        private void linkImage_Clicked(System.Object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneImage);
        }

        private void linkColor_Clicked(System.Object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneColor);
        }
        /// <summary>
        /// Shows the same pane as linkColorColorMax_Clicked, but records no previous pane; the
        /// handler below records Color.
        /// </summary>
        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkGeometry_Clicked(System.Object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneGeometry);
        }

        private void linkSizePosition_Clicked(System.Object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkWarpMode_Clicked(System.Object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneWarp);
        }

        private void linkVideoFilters_Clicked(System.Object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkEdgeBlend_Clicked(System.Object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneEB);
        }

        private void linkLamps_Clicked(System.Object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneLaser);
        }

        #endregion

        #region INFORMATION PANE

        private void linkInformation_Clicked(System.Object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        #endregion

        #region DRILL IN LINKS

        /// <summary>
        /// These three drill-in links switch panes without recording a previous pane.
        /// </summary>
        private void linkVGASetup_Clicked(System.Object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkNetworkSetup_Clicked(System.Object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSysSetup_Clicked(System.Object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneSetup);
        }

        /// <summary>
        /// The Warp pane reached from Geometry records Geometry, while linkWarpMode_Clicked opens
        /// it with no previous pane.
        /// </summary>
        private void linkGeometryWarp_Clicked(System.Object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }

        private void link3DSettings_Clicked(System.Object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }

        private void linkImageVideoFilters_Clicked(System.Object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkImageVGASetup_Clicked(System.Object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkGeometrySizePos_Clicked(System.Object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkGeometryBlanking_Clicked(System.Object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        private void linkMemoryPresets_Clicked(System.Object sender, System.EventArgs e)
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
        /// Opens the same Size/Position pane as linkGeometrySizePos_Clicked, but records Image
        /// instead of Geometry as the pane to return to.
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

        /// <summary>
        /// The three Color Max sub-panes all record taskPaneColorMax, so going back from any of
        /// them returns there.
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
        #region LENS PANE

        /// <summary>
        /// The zoom, focus and lens-shift buttons act on MouseDown, so the command starts as soon
        /// as the button is pressed rather than on release.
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
        /// Lens centre is a one-shot Click that sends directly, with its flags set to true and
        /// false. The factory reset below passes true and true.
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

        #endregion

        #region ADVANCED

        private void buttonApplyLan_Clicked(System.Object sender, System.EventArgs e)
        {
            // addr only receives the parse output and is never read afterwards.
            System.Net.IPAddress addr;

            // IPAddress.TryParse also accepts shortened forms such as "192.168.1" and IPv6 text,
            // so the split check also requires exactly four dotted parts. For example, "192.168.1"
            // parses but splits into 3 parts, so it is rejected with this message.
            if (!System.Net.IPAddress.TryParse(paramLanIP.Value, out addr) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!System.Net.IPAddress.TryParse(paramLanSubnet.Value, out addr) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The gateway is optional: text that is empty after trimming skips validation and
                // is still copied to LanGateway below. Any other text must pass the same four-part
                // check as the IP.
                if ((paramLanGateway.Value.Trim().Length > 0) && (!System.Net.IPAddress.TryParse(paramLanGateway.Value, out addr) || paramLanGateway.Value.Split('.').Length != 4))
                    MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                {
                    // All six values are assigned before the write starts. This follows the
                    // set-then-write pattern that every handler here uses.
                    _projector.LanIP = paramLanIP.Value;
                    _projector.LanSubnet = paramLanSubnet.Value;
                    _projector.LanGateway = paramLanGateway.Value;
                    // DNS, DHCP and AMX control are only stored on _projector; none of them is in
                    // the command list written below.
                    _projector.LanDNS = paramLanDNS.Value;
                    _projector.LanDHCP = paramLanDHCP.Value;
                    _projector.LanAmxControl = paramLanAmxControl.Value;

                    List<ProjectorCommand> networkCmds = new List<ProjectorCommand>();
                    // ProjectorName is written with whatever value _projector already holds, since
                    // this handler doesn't set it.
                    networkCmds.Add(ProjectorCommand.ProjectorName);
                    networkCmds.Add(ProjectorCommand.LanIP);
                    networkCmds.Add(ProjectorCommand.LanSubnet);

                    // In any network mode other than Control, the gateway is stored on _projector
                    // but not written.
                    if (_projector.NetworkMode == NetworkMode.Control)
                        networkCmds.Add(ProjectorCommand.LanGateway);

                    _projector.BeginWriteParameter(networkCmds.ToArray());
                }
            }
        }

        #endregion

        #region COLOR MAX TASK PANES

        #region MCGD

        /// <summary>
        /// The confirmation dialog guards the send; any answer other than Yes changes nothing.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            //are you sure?
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                _projector.ColorMode = ColorMode.ColorTemperature; //must revert to normal color mode

                // The ColorMode write is started before the MCGD values are filled in and before
                // their own write is started.
                _projector.BeginWriteParameter(ProjectorCommand.ColorMode);
                // The array is filled in green, red, blue, white order, an x then a y for each.
                // Indices 0-7 match the order of the eight commands written below.
                _projector.McgdData[0] = (float)nudMCGDGX.Value;
                _projector.McgdData[1] = (float)nudMCGDGY.Value;
                _projector.McgdData[2] = (float)nudMCGDRX.Value;
                _projector.McgdData[3] = (float)nudMCGDRY.Value;
                _projector.McgdData[4] = (float)nudMCGDBX.Value;
                _projector.McgdData[5] = (float)nudMCGDBY.Value;
                _projector.McgdData[6] = (float)nudMCGDWX.Value;
                _projector.McgdData[7] = (float)nudMCGDWY.Value;


                _projector.BeginWriteParameter(new ProjectorCommand[] { ProjectorCommand.UserMCGDGX, ProjectorCommand.UserMCGDGY, ProjectorCommand.UserMCGDRX, ProjectorCommand.UserMCGDRY, ProjectorCommand.UserMCGDBX, ProjectorCommand.UserMCGDBY, ProjectorCommand.UserMCGDWX, ProjectorCommand.UserMCGDWY });
            }
        }

        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            //are you sure?
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                // After the reset command, the MCGD pane is refreshed so its controls show the
                // values again.
                ExecuteCommand(ProjectorCommand.UserMCGDReset);
                RefreshTaskPane(taskPaneColorMaxMCGD);
            }
        }

        #endregion

        #region TCGD1

        /// <summary>
        /// Unlike MCGD, the TCGD1 send has no confirmation. Indices 0-7 take the G, R, B, W x/y
        /// pairs, then 8-9 magenta, 10-11 yellow and 12-13 cyan.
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

            //check mx
            if (nudTCGDMX1.Value == 0.00M || nudTCGDMY1.Value == 0.00M)
            {
                // x and y start as the current control values, one of them zero, and are
                // overwritten by TCGDCalculateCMY through ref.
                var x = nudTCGDMX1.Value;
                var y = nudTCGDMY1.Value;

                // The primaries are passed in red, blue, green, white order, which differs from
                // the G, R, B, W order of the array.
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value,
                    nudTCGDBX1.Value, nudTCGDBY1.Value,
                    nudTCGDGX1.Value, nudTCGDGY1.Value,
                    nudTCGDWX1.Value, nudTCGDWY1.Value, ref x, ref y, TCGDSupportedColours.Magenta);

                // The result is made positive and rounded to 3 places, with halves rounded away
                // from zero. For example, -0.3125 becomes 0.3125 and then 0.313, and 0.31245
                // becomes 0.312. Assigning a value outside the control's Minimum–Maximum throws
                // ArgumentOutOfRangeException.
                nudTCGDMX1.Value = System.Math.Round(Math.Abs(x), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY1.Value = System.Math.Round(Math.Abs(y), 3, MidpointRounding.AwayFromZero);
            }

            // The stored value comes from the control after the possible recompute, so the array
            // and the UI agree.
            _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;

            //check yx
            if (nudTCGDYX1.Value == 0.00M || nudTCGDYY1.Value == 0.00M)
            {
                var x = nudTCGDYX1.Value;
                var y = nudTCGDYY1.Value;

                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value,
                    nudTCGDBX1.Value, nudTCGDBY1.Value,
                    nudTCGDGX1.Value, nudTCGDGY1.Value,
                    nudTCGDWX1.Value, nudTCGDWY1.Value, ref x, ref y, TCGDSupportedColours.Yellow);

                nudTCGDYX1.Value = System.Math.Round(Math.Abs(x), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY1.Value = System.Math.Round(Math.Abs(y), 3, MidpointRounding.AwayFromZero);
            }

            _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;

            //check cx
            if (nudTCGDCX1.Value == 0.00M || nudTCGDCY1.Value == 0.00M)
            {
                var x = nudTCGDCX1.Value;
                var y = nudTCGDCY1.Value;

                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value,
                    nudTCGDBX1.Value, nudTCGDBY1.Value,
                    nudTCGDGX1.Value, nudTCGDGY1.Value,
                    nudTCGDWX1.Value, nudTCGDWY1.Value, ref x, ref y, TCGDSupportedColours.Cyan);

                nudTCGDCX1.Value = System.Math.Round(Math.Abs(x), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY1.Value = System.Math.Round(Math.Abs(y), 3, MidpointRounding.AwayFromZero);
            }

            _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

            // All 14 TCGD1 points are written in one call: the four primaries, cyan, yellow,
            // magenta and white, each with x and y.
            _projector.BeginWriteParameter(new ProjectorCommand[] { ProjectorCommand.UserTCGDGX, ProjectorCommand.UserTCGDGY, ProjectorCommand.UserTCGDRX, ProjectorCommand.UserTCGDRY,
                                                                    ProjectorCommand.UserTCGDBX, ProjectorCommand.UserTCGDBY, ProjectorCommand.UserTCGDCX, ProjectorCommand.UserTCGDCY,
                                                                    ProjectorCommand.UserTCGDYX, ProjectorCommand.UserTCGDYY, ProjectorCommand.UserTCGDMX, ProjectorCommand.UserTCGDMY,
                                                                    ProjectorCommand.UserTCGDWX, ProjectorCommand.UserTCGDWY});
        }

        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            // Unlike the MCGD reset, this reset runs without confirmation, then refreshes the pane
            // to show the new values.
            ExecuteCommand(ProjectorCommand.TCGD1Reset);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }
        #endregion

        #region TCGD2

        /// <summary>
        /// Same steps as the TCGD1 send, but using the *2 controls, Tcgd2Data and the *2 commands;
        /// the index layout is the same.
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

            //check mx
            if (nudTCGDMX2.Value == 0.00M || nudTCGDMY2.Value == 0.00M)
            {
                var x = nudTCGDMX2.Value;
                var y = nudTCGDMY2.Value;

                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value,
                    nudTCGDBX2.Value, nudTCGDBY2.Value,
                    nudTCGDGX2.Value, nudTCGDGY2.Value,
                    nudTCGDWX2.Value, nudTCGDWY2.Value, ref x, ref y, TCGDSupportedColours.Magenta);

                nudTCGDMX2.Value = System.Math.Round(Math.Abs(x), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY2.Value = System.Math.Round(Math.Abs(y), 3, MidpointRounding.AwayFromZero);
            }

            _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;

            //check yx
            if (nudTCGDYX2.Value == 0.00M || nudTCGDYY2.Value == 0.00M)
            {
                var x = nudTCGDYX2.Value;
                var y = nudTCGDYY2.Value;

                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value,
                    nudTCGDBX2.Value, nudTCGDBY2.Value,
                    nudTCGDGX2.Value, nudTCGDGY2.Value,
                    nudTCGDWX2.Value, nudTCGDWY2.Value, ref x, ref y, TCGDSupportedColours.Yellow);

                nudTCGDYX2.Value = System.Math.Round(Math.Abs(x), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY2.Value = System.Math.Round(Math.Abs(y), 3, MidpointRounding.AwayFromZero);
            }

            _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;

            //check cx
            if (nudTCGDCX2.Value == 0.00M || nudTCGDCY2.Value == 0.00M)
            {
                var x = nudTCGDCX2.Value;
                var y = nudTCGDCY2.Value;

                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value,
                    nudTCGDBX2.Value, nudTCGDBY2.Value,
                    nudTCGDGX2.Value, nudTCGDGY2.Value,
                    nudTCGDWX2.Value, nudTCGDWY2.Value, ref x, ref y, TCGDSupportedColours.Cyan);

                nudTCGDCX2.Value = System.Math.Round(Math.Abs(x), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY2.Value = System.Math.Round(Math.Abs(y), 3, MidpointRounding.AwayFromZero);
            }

            _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

            // Writes the 14 TCGD2 points in one call.
            _projector.BeginWriteParameter(new ProjectorCommand[] { ProjectorCommand.UserTCGDGX2, ProjectorCommand.UserTCGDGY2, ProjectorCommand.UserTCGDRX2, ProjectorCommand.UserTCGDRY2,
                                                                    ProjectorCommand.UserTCGDBX2, ProjectorCommand.UserTCGDBY2, ProjectorCommand.UserTCGDCX2, ProjectorCommand.UserTCGDCY2,
                                                                    ProjectorCommand.UserTCGDYX2, ProjectorCommand.UserTCGDYY2, ProjectorCommand.UserTCGDMX2, ProjectorCommand.UserTCGDMY2,
                                                                    ProjectorCommand.UserTCGDWX2, ProjectorCommand.UserTCGDWY2});
        }

        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.TCGD2Reset);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }
        #endregion


        #endregion

        #region SETUP TASK PANE

        private void buttonResetDefaults_Clicked(System.Object sender, System.EventArgs e)
        {
            // YesNoCancel is used, but only Yes proceeds; No and Cancel both do nothing.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The view is locked before the reset is sent. Its lock interval of 300 runs from
                // the timestamp set here, and the units are those used by the view.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = System.DateTime.Now;

                // Both flags are true here, unlike the lens-centre send, which passes true and
                // false.
                _projector.BeginSendCommand(ProjectorCommand.Reset, true, true);
                RefreshTaskPane(taskPaneSetup);
            }
        }

        #endregion

        #region FILTER PAGE

        private void buttonResetWarp_Clicked(System.Object sender, System.EventArgs e)
        {
            // Warp reset locks the view with an interval of 7. Blanking uses 5 and edge blend uses
            // 6, each counted from TimeStamp.
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.TimeStamp = System.DateTime.Now;
            _selectedView.LockInterval = 7;

            ResetWarpSettings(true); //serialized command, UpdateUI will handle auto loading the task pane

            // The Warp pane's UI is updated before it is refreshed. The blanking reset below only
            // refreshes.
            UpdateTaskPaneUI(CommandCategory.Warp);
            RefreshTaskPane(taskPaneWarp);
        }

        private void buttonBlankingReset_Clicked(System.Object sender, System.EventArgs e)
        {
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = System.DateTime.Now;

            // No UpdateTaskPaneUI call follows here, unlike the warp and edge-blend resets.
            ResetBlankingSettings();
            RefreshTaskPane(taskPaneBlanking);
        }

        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            // Resync is sent through ExecuteCommand and no pane is refreshed afterwards.
            ExecuteCommand(ProjectorCommand.Resync);
        }

        private void buttonEBReset_Clicked(System.Object sender, System.EventArgs e)
        {
            _selectedView.BusyText = "EdgeBlend reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 6;
            _selectedView.TimeStamp = System.DateTime.Now;

            // After the reset, the edge-blend UI is updated and then the pane refreshed, the same
            // order as the warp reset.
            ResetEdgeBlendSettings();

            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
            RefreshTaskPane(taskPaneEB);
        }

        private void buttonRecallPreset_Clicked(System.Object sender, System.EventArgs e)
        {
            // Recall and save share one preset selector; its value is cast straight to
            // MemoryPreset, so it must hold a value of that enum.
            _projector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.RecallPreset);
        }

        private void buttonSavePreset_Clicked(System.Object sender, System.EventArgs e)
        {
            _projector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.SavePreset);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The decimal control value is cast to int, which truncates toward zero; for example
            // 2.9 becomes 2. Save, recall and clear all use this same slot number.
            int memNum = (int)nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.MemorySave, memNum);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memNum = (int)nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.MemoryRecall, memNum);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            int memNum = (int)nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensClear, memNum);
        }

        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            // Sends the digital zoom reset and then refreshes the Geometry pane.
            _projector.BeginSendCommand(ProjectorCommand.ResetDigitalZoomLong);
            RefreshTaskPane(taskPaneGeometry);
        }
        #endregion

        #region VIDEO FILTER TASK PANE
        private void buttonResetNoiseReduction_Clicked(object sender, EventArgs e)
        {
            // Each single-command reset in the following regions is followed by a refresh of the
            // pane it belongs to.
            _projector.BeginSendCommand(ProjectorCommand.ResetNoiseReduction);
            RefreshTaskPane(taskPaneVideoFilters);
        }

        #endregion

        #region INFRARED TASK PANE

        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ResetIRCode);
            RefreshTaskPane(taskPaneIR);
        }

        #endregion

        #region PIP TASK PANE

        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            // The swap is sent without refreshing any pane.
            _projector.BeginSendCommand(ProjectorCommand.PipSwap);
        }

        #endregion

        #region MANUAL COLOR MATCHING TASK PANE

        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ResetManualColorMatch);
            RefreshTaskPane(taskPaneManualColorMatching);
        }

        #endregion

        #region EB


        private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
        {
            // The increment and decrement buttons each send one command for all edges, then
            // refresh the edge-blend pane.
            _projector.BeginSendCommand(ProjectorCommand.EdgeBlendBLUAllIncrement);
            RefreshTaskPane(taskPaneEB);
        }

        private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.EdgeBlendBLUAllDecrement);
            RefreshTaskPane(taskPaneEB);
        }
        #endregion



        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            // Resets lifts and gains, then refreshes that pane so its controls show the new
            // values.
            _projector.BeginSendCommand(ProjectorCommand.ColorLiftsGainsReset);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }
    }

    #endregion
}
