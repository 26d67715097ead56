/*
 * Handles the clicks and mouse presses on the projector task-pane control. Link handlers switch
 * the visible pane through DisplayTaskPane. Those that open a sub-pane first store its parent pane
 * in _previousTaskPane, while top-level links leave that field unchanged. Button handlers copy
 * values from the pane's controls into the shared _projector object and then start a write or
 * command with BeginWriteParameter, BeginSendCommand or ExecuteCommand, often followed by
 * RefreshTaskPane for the affected pane. The factory, warp, blanking and edge-blend resets also
 * mark _selectedView as locked, with busy text, a lock interval and a time stamp, before the reset
 * is started.
 */
using System;
using System.Windows.Forms;

using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.MVisionLaser18K
{
	public partial class TasksControl : UserControl , ITasksControl
	{
        #region Event Handlers

        #region Task Selection

        /// <summary>
        /// Sub-pane link that records taskPaneSetup as the parent and then shows the presets pane.
        /// The field is set before DisplayTaskPane is called, so anything that method reads from
        /// _previousTaskPane already holds the parent. linkMemoryPresets_Clicked shows the same
        /// pane without touching the field.
        /// </summary>
        private void linkSetupMemoryPresets_Clicked(object sender, EventArgs e) 
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPanePresets);
		}

		/// <summary>
		/// Opens VGA setup with taskPaneInput as its parent. linkVGASetup_Clicked opens the same
		/// pane with no parent set, and linkImageVGASetup_Clicked opens it with taskPaneImage as
		/// the parent.
		/// </summary>
		private void linkInputVGASetup_Clicked(object sender, EventArgs e) 
		{
			_previousTaskPane = taskPaneInput;
			DisplayTaskPane(taskPaneVGASetup);
		}

        /// <summary>
        /// Top-level link that only switches panes. _previousTaskPane keeps whatever value an
        /// earlier sub-pane link stored.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e) 
		{
			DisplayTaskPane(taskPaneInput);
		}

        private void linkLens_Clicked(object sender, EventArgs e) 
		{
			DisplayTaskPane(taskPaneLens);
		}

        /// <summary>
        /// Like the other top-level links, this one opens a pane that has its own sub-pane links
        /// further down, which record it as their parent.
        /// </summary>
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
        /// Opens the same ColorMax pane as linkColorMax_Clicked, but records taskPaneColor as the
        /// parent first.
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

		/// <summary>
		/// Top-level link. The LAN fields shown here are validated and written by
		/// buttonApplyLan_Clicked.
		/// </summary>
		private void linkNetworkSetup_Clicked(object sender, EventArgs e) 
		{
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		private void linkSysSetup_Clicked(object sender, EventArgs e) 
		{
			DisplayTaskPane(taskPaneSetup);
		}

		/// <summary>
		/// Opens the warp pane with taskPaneGeometry as the parent. linkWarpMode_Clicked reaches
		/// the same pane without setting one.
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

		/// <summary>
		/// The size and position pane can be reached three ways: through linkSizePosition_Clicked
		/// with no parent, through this link with geometry as the parent, and through
		/// linkSizeAndPosition_Clicked with image as the parent.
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

		/// <summary>
		/// Shows the same presets pane as linkSetupMemoryPresets_Clicked, but leaves
		/// _previousTaskPane as it was.
		/// </summary>
		private void linkMemoryPresets_Clicked(object sender, EventArgs e) 
		{
			DisplayTaskPane(taskPanePresets);
        }

        /// <summary>
        /// Setup sub-pane link. Infrared, power and clock setup all record taskPaneSetup as their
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
        #endregion //Task Selection

        /// <summary>
        /// Each of the three information sub-panes records taskPaneInformation as its parent before
        /// switching.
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
        /// Colour sub-panes (manual colour matching, lifts and gains, and ColorMax entered from
        /// here) record taskPaneColor as their parent.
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

        /// <summary>
        /// Despite the different name, this opens the same taskPaneSizePos as
        /// linkSizePosition_Clicked, with taskPaneImage as the parent.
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
        /// The ColorMax sub-panes (MCGD, TCGD 1 and TCGD 2) record taskPaneColorMax as their
        /// parent. If ColorMax was entered through linkColorColorMax_Clicked, that pane's own
        /// parent was taskPaneColor.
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

        #region Custom Task Pane Event Handlers (Mouse Commands)

        /// <summary>
        /// Lens movement buttons act on MouseDown and go through ExecuteMouseCommand, so they fire
        /// on press rather than on release.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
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
		/// Centring is a single Click that sends LensCentre directly through BeginSendCommand,
		/// bypassing ExecuteMouseCommand.
		/// </summary>
		private void buttonLensCentre_Click(object sender, EventArgs e)
		{
			_projector.BeginSendCommand(ProjectorCommand.LensCentre, true, false);
		}

		private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteMouseCommand( ProjectorCommand.LensUp);
		}

		private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteMouseCommand( ProjectorCommand.LensLeft);
		}

		private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteMouseCommand( ProjectorCommand.LensRight);
		}

		private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteMouseCommand( ProjectorCommand.LensDown);	
        }

        #endregion //Control Event Handlers 

        #region Known-Parameter Task Panes

        /// <summary>
        /// Checks the IP, then the subnet, then the gateway, then the DNS, and stops at the first
        /// invalid one with a warning. Nothing is copied to _projector or sent unless every check
        /// passes.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, System.EventArgs e)
		{
            // adr is only the out target for TryParse. The dot-count test backs up TryParse, which
            // also accepts shorthand and IPv6 forms. For example, "10.1" parses but splits into 2
            // parts and is rejected, and "::1" splits into 1 part and is rejected.
            System.Net.IPAddress adr;
            //IP Address
            if (!System.Net.IPAddress.TryParse(paramLanIP.Value, out adr) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            //Subnet
            else if (!System.Net.IPAddress.TryParse(paramLanSubnet.Value, out adr) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                //Gateway
                if (paramLanGateway.Value.Trim().Length > 0)
                {
                    // The gateway is optional, so a blank or whitespace-only value skips this
                    // check. Because this code sits inside the else branch, an invalid gateway
                    // needs the explicit return to stop before the assignments.
                    if (!System.Net.IPAddress.TryParse(paramLanGateway.Value, out adr) || paramLanGateway.Value.Split('.').Length != 4)
                    {
                        MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                //DNS
                if (paramLanDNS.Value.Trim().Length > 0)
                {
                    // The DNS only gets the TryParse check, without the four-part count, so a
                    // shorthand form such as "10.1" or an IPv6 address passes here.
                    if (!System.Net.IPAddress.TryParse(paramLanDNS.Value, out adr))
                    {
                        MessageBox.Show("Lan DNS is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }


                // All seven fields, including MAC, DHCP and AMX control, are copied to _projector
                // before the write begins. Only the commands in the list below are passed to
                // BeginWriteParameter.
                _projector.LanIP = paramLanIP.Value;
                _projector.LanSubnet = paramLanSubnet.Value;
                _projector.LanGateway = paramLanGateway.Value;
                _projector.LanDNS = paramLanDNS.Value;
                _projector.LanMac = paramLanMac.Value;
                _projector.LanDHCP = paramLanDHCP.Value;
                _projector.LanAmxControl = paramLanAmxControl.Value;

                // Commands are written in the order IP, subnet, DNS, then the gateway last and
                // only in Control mode. LanGateway is still assigned above in other modes.
                System.Collections.Generic.List<ProjectorCommand> commands = new System.Collections.Generic.List<ProjectorCommand>();
                commands.Add(ProjectorCommand.LanIP);
                commands.Add(ProjectorCommand.LanSubnet);
                commands.Add(ProjectorCommand.LanDNS);

                // gateway is not appliacble to DHCP mode
                if (_projector.NetworkMode == NetworkMode.Control)
                    commands.Add(ProjectorCommand.LanGateway);

                _projector.BeginWriteParameter(commands.ToArray());

            }        
            
		}

        #endregion //Known-Parameter Task Panes

        #region Known-Unique-Parameter Task Panes

        /// <summary>
        /// Any answer other than Yes returns before the colour mode or any coordinate changes.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result != DialogResult.Yes)
                return;

            // The colour mode is set and its write is started first, ahead of the single write
            // that carries the eight coordinates.
            _projector.ColorMode = ColorMode.ManualColorMatching;
            _projector.BeginWriteParameter(ProjectorCommand.ColorMode);

            // Slots 0 to 7 hold green, red, blue and white, each as x then y. The command array
            // below uses the same order, so change the two together. The decimal values are
            // narrowed to float.
            _projector.McgdData[0] = (float)nudMCGDGX.Value;
            _projector.McgdData[1] = (float)nudMCGDGY.Value;
            _projector.McgdData[2] = (float)nudMCGDRX.Value;
            _projector.McgdData[3] = (float)nudMCGDRY.Value;
            _projector.McgdData[4] = (float)nudMCGDBX.Value;
            _projector.McgdData[5] = (float)nudMCGDBY.Value;
            _projector.McgdData[6] = (float)nudMCGDWX.Value;
            _projector.McgdData[7] = (float)nudMCGDWY.Value;

            _projector.BeginWriteParameter(new ProjectorCommand[] { ProjectorCommand.McgdGreenX, ProjectorCommand.McgdGreenY, ProjectorCommand.McgdRedX, ProjectorCommand.McgdRedY, ProjectorCommand.McgdBlueX, ProjectorCommand.McgdBlueY, ProjectorCommand.McgdWhiteX, ProjectorCommand.McgdWhiteY });
        }

        /// <summary>
        /// Uses the same Yes-only confirmation as the send. It then runs Mcgdreset through
        /// ExecuteCommand and refreshes the MCGD pane.
        /// </summary>
        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result != DialogResult.Yes)
                return;
            
            ExecuteCommand(ProjectorCommand.Mcgdreset);

            RefreshTaskPane(taskPaneColorMaxMCGD);
        }

        /// <summary>
        /// Fills fourteen Tcgd1Data slots. Slots 0 to 7 follow the MCGD layout, then 8–9 hold
        /// magenta, 10–11 yellow and 12–13 cyan, each as x then y. Unlike the MCGD send, there is
        /// no confirmation and no colour-mode change.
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


            // A secondary colour counts as unset when either of its coordinates is zero, and it is
            // then derived by TCGDCalculateCMY. The arguments go in the order red, blue, green,
            // white, not the green-first order of the data slots. The current control values are
            // the starting ref values.
            if (nudTCGDMX1.Value == 0 || nudTCGDMY1.Value == 0)
            {
                decimal x1 = nudTCGDMX1.Value;
                decimal y1 = nudTCGDMY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref x1, ref y1, TCGDSupportedColours.Magenta);
                // The result is made positive and rounded to three places with midpoints away from
                // zero, so -0.2345 becomes 0.235. It is written back to the control so the pane
                // shows it. Setting a NumericUpDown outside its Minimum–Maximum range throws
                // ArgumentOutOfRangeException.
                nudTCGDMX1.Value = Math.Round(Math.Abs(x1), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY1.Value = Math.Round(Math.Abs(y1), 3, MidpointRounding.AwayFromZero);
            }

            // These slots are read from the controls after any recalculation, so the value sent is
            // the rounded one, not the raw result.
            _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;

            // Yellow uses the same zero test, derivation and rounding as magenta, from the same
            // primaries and white.
            if (nudTCGDYX1.Value == 0 || nudTCGDYY1.Value == 0)
            {
                decimal x1 = nudTCGDYX1.Value;
                decimal y1 = nudTCGDYY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref x1, ref y1, TCGDSupportedColours.Yellow);
                nudTCGDYX1.Value = Math.Round(Math.Abs(x1), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY1.Value = Math.Round(Math.Abs(y1), 3, MidpointRounding.AwayFromZero);
            }

            _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;

            // Cyan is handled the same way. The three secondaries are independent, so any subset
            // of them may be recalculated.
            if (nudTCGDCX1.Value == 0 || nudTCGDCY1.Value == 0)
            {
                decimal x1 = nudTCGDCX1.Value;
                decimal y1 = nudTCGDCY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref x1, ref y1, TCGDSupportedColours.Cyan);
                nudTCGDCX1.Value = Math.Round(Math.Abs(x1), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY1.Value = Math.Round(Math.Abs(y1), 3, MidpointRounding.AwayFromZero);
            }

            _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;
            
            
            // The fourteen commands follow the same order as Tcgd1Data slots 0 to 13.
            _projector.BeginWriteParameter(new ProjectorCommand[] {   ProjectorCommand.TCGD1GreenX,   ProjectorCommand.TCGD1GreenY,   ProjectorCommand.TCGD1RedX,   ProjectorCommand.TCGD1RedY,   ProjectorCommand.TCGD1BlueX,   ProjectorCommand.TCGD1BlueY,
                                                                            ProjectorCommand.TCGD1WhiteX,   ProjectorCommand.TCGD1WhiteY,   ProjectorCommand.TCGD1MagentaX,   ProjectorCommand.TCGD1MagentaY,   ProjectorCommand.TCGD1YellowX,   ProjectorCommand.TCGD1YellowY,
                                                                            ProjectorCommand.TCGD1CyanX,   ProjectorCommand.TCGD1CyanY});
        }

        /// <summary>
        /// Runs TcgdReset1 with no confirmation, unlike the MCGD reset, and then refreshes the TCGD
        /// 1 pane.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.TcgdReset1);

            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        /// <summary>
        /// Mirrors btnSendTCGD1_Click, but reads the set 2 controls and fills Tcgd2Data with the
        /// TCGD2 commands. Keep the two methods in step when editing either one.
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


            // Uses the same zero test and derivation as set 1. The rounded values go back into the
            // set 2 controls.
            if (nudTCGDMX2.Value == 0 || nudTCGDMY2.Value == 0)
            {
                decimal x1 = nudTCGDMX2.Value;
                decimal y1 = nudTCGDMY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref x1, ref y1, TCGDSupportedColours.Magenta);
                nudTCGDMX2.Value = Math.Round(Math.Abs(x1), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY2.Value = Math.Round(Math.Abs(y1), 3, MidpointRounding.AwayFromZero);
            }

            _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;

            if (nudTCGDYX2.Value == 0 || nudTCGDYY2.Value == 0)
            {
                decimal x1 = nudTCGDYX2.Value;
                decimal y1 = nudTCGDYY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref x1, ref y1, TCGDSupportedColours.Yellow);
                nudTCGDYX2.Value = Math.Round(Math.Abs(x1), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY2.Value = Math.Round(Math.Abs(y1), 3, MidpointRounding.AwayFromZero);
            }

            _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;

            if (nudTCGDCX2.Value == 0 || nudTCGDCY2.Value == 0)
            {
                decimal x1 = nudTCGDCX2.Value;
                decimal y1 = nudTCGDCY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref x1, ref y1, TCGDSupportedColours.Cyan);
                nudTCGDCX2.Value = Math.Round(Math.Abs(x1), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY2.Value = Math.Round(Math.Abs(y1), 3, MidpointRounding.AwayFromZero);
            }

            _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;


            // The command order matches Tcgd2Data slots 0 to 13.
            _projector.BeginWriteParameter(new ProjectorCommand[] {   ProjectorCommand.TCGD2GreenX,    ProjectorCommand.TCGD2GreenY,    ProjectorCommand.TCGD2RedX,   ProjectorCommand.TCGD2RedY,   ProjectorCommand.TCGD2BlueX,   ProjectorCommand.TCGD2BlueY,
                                                                            ProjectorCommand.TCGD2WhiteX,   ProjectorCommand.TCGD2WhiteY,   ProjectorCommand.TCGD2MagentaX,   ProjectorCommand.TCGD2MagentaY,   ProjectorCommand.TCGD2YellowX,   ProjectorCommand.TCGD2YellowY,
                                                                            ProjectorCommand.TCGD2CyanX,   ProjectorCommand.TCGD2CyanY});
        }

        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.TcgdReset2);

            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }

        private void buttonResetDefaults_Clicked(object sender, System.EventArgs e)
		{
			// The prompt offers three buttons, but only Yes proceeds. No and Cancel both leave the
			// projector untouched.
			DialogResult answer = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
			if (answer == DialogResult.Yes)
			{
				// Setup and execute command
				_selectedView.BusyText = "Factory reset...";
				// The view is marked busy with a lock interval of 300 and the current time before
				// the reset command is sent. The other resets here use intervals of 5 to 7.
				_selectedView.Locked = true;
				_selectedView.LockInterval = 300;
				_selectedView.TimeStamp = DateTime.Now;
				_projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);

				// Refresh editor
				RefreshTaskPane(taskPaneSetup);
			}
		}

		/// <summary>
		/// Locks the view with interval 7, calls ResetWarpSettings(true), then updates the Warp
		/// category UI before refreshing the warp pane.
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
		/// Unlike the warp and edge-blend resets, this goes straight from ResetBlankingSettings to
		/// the pane refresh, with no UpdateTaskPaneUI call.
		/// </summary>
		private void buttonBlankingReset_Clicked(object sender, System.EventArgs e)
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
			ExecuteCommand(ProjectorCommand.INPUT_RESYNC);
		}

		/// <summary>
		/// Follows the warp pattern with lock interval 6: the edge-blend settings are reset, then
		/// the EdgeBlend category UI is updated, then the pane is refreshed.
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
		/// The selected value is cast to MemoryPreset and stored in RecallPreset before
		/// LensMemoryRecall is written. Saving does the same through SavePreset and LensMemorySave,
		/// and both read paramMemoryPreset.
		/// </summary>
		private void buttonRecallPreset_Clicked(object sender, EventArgs e)
		{
			_projector.RecallPreset = (MemoryPreset) paramMemoryPreset.Value;
			_projector.BeginWriteParameter(ProjectorCommand.LensMemoryRecall);
		}

		private void buttonSavePreset_Clicked(object sender, EventArgs e)
		{
			_projector.SavePreset = (MemoryPreset) paramMemoryPreset.Value;
			_projector.BeginWriteParameter(ProjectorCommand.LensMemorySave);
		}

		private void buttonLensSave_Click(object sender, EventArgs e)
		{
            // Save, recall and clear all take the slot from nudLensMemory. The decimal-to-int cast
            // drops any fraction, so 2.9 becomes slot 2.
            int memory = (int)nudLensMemory.Value;
			_projector.BeginSendCommand(ProjectorCommand.LensSave, memory);
		}

		private void buttonLensRecall_Click(object sender, EventArgs e)
		{
            int memory = (int)nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensRecall, memory);
        }

		private void buttonLensClear_Click(object sender, EventArgs e)
		{
			int memory = (int)nudLensMemory.Value;
			_projector.BeginSendCommand(ProjectorCommand.LensClear, memory);
		}

		private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
		{
			_projector.BeginSendCommand(ProjectorCommand.DigitalZoomReset);
			// Force refresh of task pane with the new settings
			RefreshTaskPane(taskPaneGeometry);
        }
        #endregion //Known-Unique-Parameter Task Panes

        #region Custom Task Panes

        /// <summary>
        /// Infrared, manual colour match, the edge-blend all-increment and all-decrement buttons,
        /// and lifts and gains each send one command and refresh their own pane.
        /// </summary>
        private void buttonInfraredReset_Clicked(object sender, System.EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.InfraredReset);
            RefreshTaskPane(taskPaneIR);
        }

        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            // The PIP swap sends its command without refreshing any pane.
            _projector.BeginSendCommand(ProjectorCommand.PipSwap);
        }

        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.ManualColourMatchReset);
            RefreshTaskPane(taskPaneManualColorMatching);
        }

        /// <summary>
        /// Each press sends one all-channel step and then refreshes the edge-blend pane, so
        /// repeated presses step repeatedly.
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

        #endregion //Custom Task Panes

        #endregion //Event Handlers
    }
}
