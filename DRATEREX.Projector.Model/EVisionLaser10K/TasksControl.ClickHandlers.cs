/*
 * Handles clicks and mouse presses in the task panes of this user control. Navigation links switch
 * the visible pane, and pane buttons validate input, copy it into properties and data arrays on
 * _selectedProjector, and start asynchronous writes or commands. A link to a sub-pane first stores
 * its parent pane in _previousTaskPane and then calls DisplayTaskPane. Writes follow one order:
 * assign the projector property or array slot, then call BeginWriteParameter with the matching
 * ProjectorCommand values. Each reset button ends by calling RefreshTaskPane on the affected pane,
 * and several first lock _selectedView with busy text, a time stamp and a lock interval. Parameter
 * reads complete through Projector_ReadParameterAsyncCallback, which hands off to
 * OnProjectorReadParameterCompleted so that only the view still selected is redrawn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser10K
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Completion callback for parameter reads. It does no work itself and passes the same
        /// IAsyncResult to ThreadSafeCallback, with OnProjectorReadParameterCompleted as the
        /// handler to run.
        /// </summary>
        void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), asyncResult);
        }

        /// <summary>
        /// Finishes a parameter read and redraws that category's parameters. AsyncState must be an
        /// AsyncStateData: with the as cast, any other state becomes null and the next line throws.
        /// EndReadParameter is called on the projector of the view stored in the state rather than
        /// on _selectedProjector, because the selection may have changed while the read was
        /// pending.
        /// </summary>
        void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector p = state.ViewElement.Projector;
            p.EndReadParameter(asyncResult);
            // The read is always ended, but the pane is redrawn only if its view is still the
            // selected one. If the user switched views during the read, the displayed pane is left
            // as it is.
            if (state.ViewElement == _selectedView)
                DisplayTaskPaneParameters(state.Category);
        }

        #region Event - TaskPane LinkedLabel Clicked
        /// <summary>
        /// Sub-pane links like this one record the pane they were opened from in _previousTaskPane
        /// before switching. Here the VGA setup pane is reached from the setup pane.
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
        /// The VGA setup pane has several parents. Setup, input and image each record themselves
        /// before opening it, while linkVGASetup_Clicked opens it without touching
        /// _previousTaskPane, which then keeps its earlier value.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Top-level links such as this one call DisplayTaskPane directly and leave
        /// _previousTaskPane as it was.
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
        /// Opens the ColorMax pane without setting _previousTaskPane. linkColorColorMax_Clicked
        /// opens the same pane but records the color pane as its parent.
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

        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// Size and position can be reached three ways: directly here with no parent recorded, from
        /// geometry, and from image.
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

        /// <summary>
        /// The lamps link opens the laser pane.
        /// </summary>
        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLaser);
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

        /// <summary>
        /// The geometry sub-pane links (warp, size and position, blanking) all record the geometry
        /// pane as their parent.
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

        /// <summary>
        /// The infrared pane is opened from setup, so setup is recorded as its parent.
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
        /// The system, thermal and error information sub-panes record the information pane as their
        /// parent.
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

        private void linkColorLiftsAndGains_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneLiftsAndGains);
        }

        /// <summary>
        /// The MCGD and both TCGD sub-panes record ColorMax as their parent. Reaching them takes
        /// two steps, color then ColorMax, but the single _previousTaskPane field keeps only the
        /// nearest parent, so this assignment overwrites the color pane stored earlier.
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

        #region Event - TaskPane Controls

        #region Lens Settings

        /// <summary>
        /// The press-and-hold lens buttons run on MouseDown and pass their command to
        /// ExecuteMouseCommand. The centre button below instead sends one command on Click.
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
        /// Sends LensCenter once per click through BeginSendCommand with the flags true and false.
        /// The factory reset uses the same call with true and true.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter,
                                                true,
                                                false);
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

        #region Network Settings

        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // check ip, subnet, gateway
            System.Net.IPAddress dummy;
            // IPAddress.TryParse also accepts IPv6 text and some shortened IPv4 forms, so each
            // value must also have four dotted parts.
            if (!System.Net.IPAddress.TryParse(paramLanIP.Value,out dummy) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (!System.Net.IPAddress.TryParse(paramLanSubnet.Value,out dummy) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The gateway is optional. A blank or all-space value skips the check and is later
            // stored exactly as typed, spaces included.
            if (paramLanGateway.Value.Trim().Length > 0)
            {
                if (!System.Net.IPAddress.TryParse(paramLanGateway.Value, out dummy) || paramLanGateway.Value.Split('.').Length != 4)
                {
                    MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            // DNS is optional in the same way. When it is filled in, it is checked with TryParse
            // alone.
            if (paramLanDNS.Value.Trim().Length > 0)
            {
                if (!System.Net.IPAddress.TryParse(paramLanDNS.Value, out dummy))
                {
                    MessageBox.Show("Lan DNS is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // All six properties are assigned before the write starts, because BeginWriteParameter
            // receives only the list of commands and not the values.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanGateway = paramLanGateway.Value;
            // DHCP and AMX control are stored without validation. Of the three, only DNS can be
            // written by this handler.
            _selectedProjector.LanDNS = paramLanDNS.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            _selectedProjector.LanAmxControl = paramLanAmxControl.Value;

            // IP, subnet and gateway are written in every case, the gateway even when it is blank.
            // DNS joins the batch only when NetworkMode is Control.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            commands.Add(ProjectorCommand.LanIP);
            commands.Add(ProjectorCommand.LanSubnet);
            commands.Add(ProjectorCommand.LanGateway);
            if(_selectedProjector.NetworkMode == DRATEREX.Tools.NetworkMode.Control)
                commands.Add(ProjectorCommand.LanDNS);

            _selectedProjector.BeginWriteParameter(commands.ToArray());
        }
        #endregion

        #region Color Settings

        /// <summary>
        /// Writes the user MCGD coordinates after a Yes/No confirmation. Any answer other than Yes
        /// returns before anything changes.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?",
                                              "Modify MCGD", 
                                              MessageBoxButtons.YesNo, 
                                              MessageBoxIcon.Exclamation);

            if (res != DialogResult.Yes)
                return;

            // ensure color mode is mcgd
            _selectedProjector.ColorMode = ColorMode.ColorMax;
            // The color mode write starts first, as its own BeginWriteParameter call, ahead of the
            // coordinate write below.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.ColorMode);

            // McgdData slots 0 to 7 hold x then y for green, red, blue and white, in the same
            // order as the commands in the write below. The decimal control values are narrowed to
            // float.
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;

            _selectedProjector.BeginWriteParameter(ProjectorCommand.UserMCGDGX, 
                                                   ProjectorCommand.UserMCGDGY,
                                                   ProjectorCommand.UserMCGDRX,
                                                   ProjectorCommand.UserMCGDRY,
                                                   ProjectorCommand.UserMCGDBX, 
                                                   ProjectorCommand.UserMCGDBY,
                                                   ProjectorCommand.UserMCGDWX,
                                                   ProjectorCommand.UserMCGDWY);
        }

        /// <summary>
        /// Resets the user MCGD on the projector behind the same confirmation text as the send
        /// button, then refreshes the MCGD pane.
        /// </summary>
        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?",
                                              "Modify MCGD",
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Exclamation);
            if (res != DialogResult.Yes)
                return;

            ExecuteCommand(ProjectorCommand.UserMCGDReset);
            RefreshTaskPane(taskPaneColorMaxMCGD);
        }

        /// <summary>
        /// Fills Tcgd1Data with fourteen coordinates and writes them in one call. Slots 0 to 7 are
        /// the green, red, blue and white x,y pairs from the controls, and slots 8 to 13 are
        /// magenta, yellow and cyan. If a secondary colour has a zero x or y, TCGDCalculateCMY
        /// computes both of its values from the four primaries before they are stored.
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

            // If either magenta coordinate is zero, both are recalculated. A pair that is non-zero
            // on both axes is sent as entered. The current values are passed by ref, and
            // TCGDCalculateCMY returns the new pair through them.
            if (nudTCGDMX1.Value == 0 || nudTCGDMY1.Value == 0)
            {
                decimal mx = nudTCGDMX1.Value;
                decimal my = nudTCGDMY1.Value;
                // The primaries are passed in red, blue, green, white order, which differs from
                // the green, red, blue, white order of the data slots.
                TCGDCalculateCMY(nudTCGDRX1.Value, 
                                 nudTCGDRY1.Value, 
                                 nudTCGDBX1.Value,
                                 nudTCGDBY1.Value, 
                                 nudTCGDGX1.Value, 
                                 nudTCGDGY1.Value, 
                                 nudTCGDWX1.Value, 
                                 nudTCGDWY1.Value, 
                                 ref mx, 
                                 ref my, 
                                 TCGDSupportedColours.Magenta);
                // The result is made positive and rounded to three places away from zero before it
                // is written back to the control. For example, -0.31249 becomes 0.312 and 0.3125
                // becomes 0.313. Assigning a value outside the control's Minimum and Maximum
                // throws ArgumentOutOfRangeException.
                nudTCGDMX1.Value = Math.Round(Math.Abs(mx),3, MidpointRounding.AwayFromZero);
                nudTCGDMY1.Value = Math.Round(Math.Abs(my),3, MidpointRounding.AwayFromZero);
            }
            // Slots 8 and 9 are read back from the control, so they hold the rounded value that is
            // now shown to the user.
            _selectedProjector.Tcgd1Data[8]  = (float)nudTCGDMX1.Value;
            _selectedProjector.Tcgd1Data[9]  = (float)nudTCGDMY1.Value;

            // Yellow follows the same zero check, calculation and rounding, and is stored in slots
            // 10 and 11.
            if (nudTCGDYX1.Value == 0 || nudTCGDYY1.Value == 0)
            {
                decimal yx = nudTCGDYX1.Value;
                decimal yy = nudTCGDYY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value,
                                 nudTCGDRY1.Value,
                                 nudTCGDBX1.Value,
                                 nudTCGDBY1.Value,
                                 nudTCGDGX1.Value,
                                 nudTCGDGY1.Value,
                                 nudTCGDWX1.Value,
                                 nudTCGDWY1.Value,
                                 ref yx,
                                 ref yy,
                                 TCGDSupportedColours.Yellow);
                nudTCGDYX1.Value = Math.Round(Math.Abs(yx),3, MidpointRounding.AwayFromZero);
                nudTCGDYY1.Value = Math.Round(Math.Abs(yy),3, MidpointRounding.AwayFromZero);
            }
            _selectedProjector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _selectedProjector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;

            // Cyan follows the same rule and is stored in slots 12 and 13.
            if (nudTCGDCX1.Value == 0 || nudTCGDCY1.Value == 0)
            {
                decimal cx = nudTCGDCX1.Value;
                decimal cy = nudTCGDCY1.Value;

                TCGDCalculateCMY(nudTCGDRX1.Value,
                                 nudTCGDRY1.Value,
                                 nudTCGDBX1.Value,
                                 nudTCGDBY1.Value,
                                 nudTCGDGX1.Value,
                                 nudTCGDGY1.Value,
                                 nudTCGDWX1.Value,
                                 nudTCGDWY1.Value,
                                 ref cx,
                                 ref cy,
                                 TCGDSupportedColours.Cyan);
                nudTCGDCX1.Value = Math.Round(Math.Abs(cx),3, MidpointRounding.AwayFromZero);
                nudTCGDCY1.Value = Math.Round(Math.Abs(cy),3, MidpointRounding.AwayFromZero);
            }
            _selectedProjector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _selectedProjector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

            // The command order matches slots 0 to 13 of Tcgd1Data.
            _selectedProjector.BeginWriteParameter(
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
        /// Resets the first TCGD set and refreshes its pane. Unlike the MCGD reset, no confirmation
        /// is asked.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.UserTCGDReset);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        /// <summary>
        /// Follows the same steps as btnSendTCGD1_Click, but uses the controls, array and commands
        /// of the second set: Tcgd2Data, with the same slot layout.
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

            // Magenta, yellow and cyan follow the same zero check, calculation, absolute value and
            // three-place rounding as in the first set.
            if (nudTCGDMX2.Value == 0 || nudTCGDMY2.Value == 0)
            {
                decimal mx = nudTCGDMX2.Value;
                decimal my = nudTCGDMY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value,
                                 nudTCGDRY2.Value,
                                 nudTCGDBX2.Value,
                                 nudTCGDBY2.Value,
                                 nudTCGDGX2.Value,
                                 nudTCGDGY2.Value,
                                 nudTCGDWX2.Value,
                                 nudTCGDWY2.Value,
                                 ref mx,
                                 ref my,
                                 TCGDSupportedColours.Magenta);
                nudTCGDMX2.Value = Math.Round(Math.Abs(mx),3, MidpointRounding.AwayFromZero);
                nudTCGDMY2.Value = Math.Round(Math.Abs(my),3, MidpointRounding.AwayFromZero);
            }
            _selectedProjector.Tcgd2Data[8]  = (float)nudTCGDMX2.Value;
            _selectedProjector.Tcgd2Data[9]  = (float)nudTCGDMY2.Value;

            if (nudTCGDYX2.Value == 0 || nudTCGDYY2.Value == 0)
            {
                decimal yx = nudTCGDYX2.Value;
                decimal yy = nudTCGDYY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value,
                                 nudTCGDRY2.Value,
                                 nudTCGDBX2.Value,
                                 nudTCGDBY2.Value,
                                 nudTCGDGX2.Value,
                                 nudTCGDGY2.Value,
                                 nudTCGDWX2.Value,
                                 nudTCGDWY2.Value,
                                 ref yx,
                                 ref yy,
                                 TCGDSupportedColours.Yellow);
                nudTCGDYX2.Value = Math.Round(Math.Abs(yx),3, MidpointRounding.AwayFromZero);
                nudTCGDYY2.Value = Math.Round(Math.Abs(yy),3, MidpointRounding.AwayFromZero);
            }
            _selectedProjector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _selectedProjector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;

            if (nudTCGDCX2.Value == 0 || nudTCGDCY2.Value == 0)
            {
                decimal cx = nudTCGDCX2.Value;
                decimal cy = nudTCGDCY2.Value;

                TCGDCalculateCMY(nudTCGDRX2.Value,
                                 nudTCGDRY2.Value,
                                 nudTCGDBX2.Value,
                                 nudTCGDBY2.Value,
                                 nudTCGDGX2.Value,
                                 nudTCGDGY2.Value,
                                 nudTCGDWX2.Value,
                                 nudTCGDWY2.Value,
                                 ref cx,
                                 ref cy,
                                 TCGDSupportedColours.Cyan);
                nudTCGDCX2.Value = Math.Round(Math.Abs(cx),3, MidpointRounding.AwayFromZero);
                nudTCGDCY2.Value = Math.Round(Math.Abs(cy),3, MidpointRounding.AwayFromZero);
            }
            _selectedProjector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _selectedProjector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

            // Written as one batch in the same order as slots 0 to 13.
            _selectedProjector.BeginWriteParameter(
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
                ProjectorCommand.UserTCGDCY2);
        }

        /// <summary>
        /// Resets the second TCGD set without confirmation and refreshes the TCGD2 pane.
        /// </summary>
        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.UserTCGD2Reset);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }

        #endregion

        #region Setup

        /// <summary>
        /// The factory reset is offered with Yes, No and Cancel. Only Yes continues; No and Cancel
        /// both leave everything unchanged.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?",
                                               "Reset Defaults",
                                               MessageBoxButtons.YesNoCancel,
                                               MessageBoxIcon.Asterisk);

            if (res == DialogResult.Yes)
            {
                // The view is locked with busy text, a lock interval of 300 and the current time
                // before the reset command is started.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;

                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset,
                                                    true,
                                                    true);

                RefreshTaskPane(taskPaneSetup);
            }
        }

        #endregion

        #region Geometry

        /// <summary>
        /// The warp reset locks the view with an interval of 7, resets the warp settings, updates
        /// the warp category controls and refreshes the pane. The blanking reset below uses an
        /// interval of 5 and does not call UpdateTaskPaneUI. The edge-blend reset uses 6 and does
        /// call it.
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
        /// Resync goes through ExecuteCommand and refreshes no pane.
        /// </summary>
        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.Resync);
        }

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
        /// Recall and save both read the preset from the same paramMemoryPreset control. Each casts
        /// the value to MemoryPreset, stores it in RecallPreset or SavePreset, and writes only the
        /// matching command.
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

        #region Motorized Lens

        /// <summary>
        /// Save, recall and clear all take the lens memory slot from nudLensMemory and send it with
        /// the command. The cast from decimal to int truncates toward zero, so 2.9 gives 2.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int mem = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensSaveShort, mem);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int mem = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensRecallShort, mem);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            int mem = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensClear, mem);
        }
        #endregion

        #region Image
        /// <summary>
        /// Resets digital zoom, then refreshes the geometry pane rather than the image pane.
        /// </summary>
        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ResetDigitalZoomLong);
            RefreshTaskPane(taskPaneGeometry);
        }

        private void buttonResetNoiseReduction_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ResetNoiseReduction);
            RefreshTaskPane(taskPaneVideoFilters);
        }

        /// <summary>
        /// Sends ResetIRCode and refreshes the infrared pane.
        /// </summary>
        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ResetIRCode);
            RefreshTaskPane(taskPaneIR);
        }

        /// <summary>
        /// The PIP swap sends its command and refreshes nothing.
        /// </summary>
        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.PipSwap);
        }

        #endregion

        #region Manual Color Match
        /// <summary>
        /// Sends HSGReset and refreshes the manual color matching pane.
        /// </summary>
        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.HSGReset);
            RefreshTaskPane(taskPaneManualColorMatching);
        }
        #endregion

        #region EdgeBlend
        /// <summary>
        /// Each click sends EdgeBlendBLUAllIncrement once and then refreshes the edge-blend pane.
        /// The decrement button below mirrors it with EdgeBlendBLUAllDecrement.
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

        #endregion

        #region LiftsAndGains

        /// <summary>
        /// Sends ColorLiftsGainsReset and refreshes the lifts and gains pane.
        /// </summary>
        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ColorLiftsGainsReset);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }

        #endregion

        #endregion

    }
}
