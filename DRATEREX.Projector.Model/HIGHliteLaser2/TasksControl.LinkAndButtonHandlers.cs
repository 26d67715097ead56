/*
 * Turns clicks in the projector's task panel into pane navigation or projector traffic. Link
 * handlers switch the visible pane through DisplayTaskPane, and those that open a sub-pane from a
 * parent pane first store that parent in _previousTaskPane. Lens movement buttons act on
 * mouse-down through ExecuteMouseCommand. Other buttons either copy control values into properties
 * or arrays of _selectedProjector and then call BeginWriteParameter with the matching commands, or
 * send one command and call RefreshTaskPane on the affected pane. Resets that take time first lock
 * _selectedView with busy text, a lock interval and a time stamp.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Projector.Properties;

namespace DRATEREX.Projector.Model.HIGHliteLaser2
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Event Handlers

        /// <summary>
        /// Sub-pane link from the Setup pane: _previousTaskPane is set to taskPaneSetup before the
        /// switch, so the parent pane is already recorded when DisplayTaskPane runs. The other
        /// Setup sub-pane links below (network, OSD, presets, infrared, power, clock, mask) follow
        /// the same pattern.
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
        /// Opens the same VGA setup pane as the Setup link above but records taskPaneInput as its
        /// parent, so the stored parent depends on which link was used rather than on the pane
        /// shown.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {            
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);            
        }

        /// <summary>
        /// Top-level link: it shows its pane without touching _previousTaskPane, which keeps
        /// whatever value an earlier sub-pane link left there. The same holds for every handler
        /// here that only calls DisplayTaskPane.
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
        /// Reaches the same ColorMax pane as linkColorMax_Clicked, but as a sub-pane of the Color
        /// pane, so taskPaneColor is recorded as the parent.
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
        
        /// <summary>
        /// Opens taskPaneVGASetup with no parent recorded, unlike the Setup, Input and Image links
        /// that open the same pane.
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
        /// Warp pane opened from Geometry; the top-level linkWarpMode_Clicked opens the same pane
        /// without recording a parent.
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
        /// The system, thermal and error information sub-panes all record taskPaneInformation as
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

        private void linkMaskSetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneMaskSetup);
        }
        
        /// <summary>
        /// Size and position opened from the Image pane records taskPaneImage, whereas
        /// linkGeometrySizePos_Clicked records taskPaneGeometry for the same pane.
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
        /// The MCGD, TCGD1 and TCGD2 sub-panes record taskPaneColorMax as their parent; their send
        /// and reset buttons are handled further down.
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
        /// Not a pane switch: clicking this parameter asks the selected projector to launch its
        /// mask through DoLaunchMask and leaves the current pane in place.
        /// </summary>
        private void paramMaskLayouts_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.DoLaunchMask();
        }

        #endregion

        #region Button down event handlers

        /// <summary>
        /// Movement buttons hook MouseDown rather than Click, so the command starts as soon as the
        /// button is pressed; each handler only names its ProjectorCommand and leaves the sending
        /// to ExecuteMouseCommand.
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
        /// Lens centre is a Click handler, so it fires once after the click completes, and it sends
        /// LensCenter straight through BeginSendCommand instead of through ExecuteMouseCommand.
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

        #region Button Press Handlers
              
        /// <summary>
        /// The four LAN fields are checked in order and a warning is shown for the first bad one;
        /// nothing is stored or sent unless every check passes.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress ip;
            if (!IPAddress.TryParse(paramLanIP.Value, out ip) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!IPAddress.TryParse(paramLanSubnet.Value, out ip) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (paramLanGateway.Value.Trim().Length > 0 && (!IPAddress.TryParse(paramLanGateway.Value, out ip) || paramLanGateway.Value.Split('.').Length != 4))
            {
                MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (paramLanDNS.Value.Trim().Length > 0 && !IPAddress.TryParse(paramLanDNS.Value, out ip))
            {
                MessageBox.Show("Lan DNS is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                //send the project LAN settings
                _selectedProjector.LanIP = paramLanIP.Value;
                _selectedProjector.LanSubnet = paramLanSubnet.Value;
                _selectedProjector.LanGateway = paramLanGateway.Value;
                _selectedProjector.LanDNS = paramLanDNS.Value;
                _selectedProjector.LanDHCP = paramLanDHCP.Value;
                _selectedProjector.LanAmxControl = paramLanAmxControl.Value;

                // The values were put on the projector properties above because
                // BeginWriteParameter is given only command identifiers; this list decides which
                // of those properties are written.
                List<ProjectorCommand> cmds = new List<ProjectorCommand>();

                //Populate list of requestIDs
                cmds.Add(ProjectorCommand.LanIP);
                cmds.Add(ProjectorCommand.LanSubnet);
                cmds.Add(ProjectorCommand.LanGateway);

                // LanDNS is added only when the projector's NetworkMode is Control; in any other
                // mode this handler stores the DNS value but does not send it.
                if (_selectedProjector.NetworkMode == NetworkMode.Control) cmds.Add(ProjectorCommand.LanDNS);

                // One call writes all chosen parameters in list order: IP, subnet, gateway, then
                // DNS when present.
                _selectedProjector.BeginWriteParameter(cmds.ToArray());                
            }
        }

        /// <summary>
        /// The confirmation comes before any change; only an answer of No stops the handler.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.No) return;

            // ColorMode is set to ColorMax on the projector object so the mode write below carries
            // that value.
            _selectedProjector.ColorMode = ColorMode.ColorMax;

            //Activate color mode first before CGD is set
            _selectedProjector.BeginWriteParameter(ProjectorCommand.ColorMode);           

            // McgdData slots 0 to 7 hold x then y for green, red, blue and white, in the same
            // order as the commands in the write call below; the decimal control values are
            // narrowed to float.
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;

            // The eight chromaticity commands go out as a second write, after the colour mode
            // write has been started.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.McgdGreenX, ProjectorCommand.McgdGreenY, ProjectorCommand.McgdRedX, ProjectorCommand.McgdRedY, 
                ProjectorCommand.McgdBlueX, ProjectorCommand.McgdBlueY, ProjectorCommand.McgdWhiteX, ProjectorCommand.McgdWhiteY);
        }

        /// <summary>
        /// Asks the same confirmation as the send button, then issues UserMCGDReset through
        /// ExecuteCommand and refreshes the MCGD pane.
        /// </summary>
        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.No) return;

            ExecuteCommand(ProjectorCommand.UserMCGDReset);

            RefreshTaskPane(taskPaneColorMaxMCGD);
        }

        /// <summary>
        /// Fills the 14 Tcgd1Data slots: 0 to 7 hold x and y of green, red, blue and white, 8 and 9
        /// magenta, 10 and 11 yellow, 12 and 13 cyan, matching the order of the commands in the
        /// final write. Unlike the MCGD send, it asks no confirmation and does not change
        /// ColorMode.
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

            // A secondary colour is derived only when at least one of its two coordinates is zero;
            // if both are non-zero the user's values are kept. When derived, the new pair replaces
            // both coordinates, including a non-zero one.
            if (nudTCGDMX1.Value == 0 || nudTCGDMY1.Value == 0)
            {
                decimal mx = nudTCGDMX1.Value;
                decimal my = nudTCGDMY1.Value;
                // The primaries and white are passed in red, blue, green, white order, which
                // differs from the green-first order of the data array; mx and my go in by ref and
                // come back holding the result for the colour named by the last argument.
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref mx, ref my, TCGDSupportedColours.Magenta);
                // The result is made positive and rounded to three places away from zero, so
                // -0.3125 becomes 0.313 where banker's rounding would give 0.312. It is written
                // back to the control so the user sees the derived value; the rounded value must
                // lie within the control's Minimum and Maximum, since NumericUpDown.Value rejects
                // anything outside them.
                nudTCGDMX1.Value = Math.Round(Math.Abs(mx), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY1.Value = Math.Round(Math.Abs(my), 3, MidpointRounding.AwayFromZero);
            }

            // The array reads the control after any write-back, so the stored coordinate is the
            // rounded one.
            _selectedProjector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _selectedProjector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;

            // Yellow and cyan follow the same rule as magenta; each derivation reads only the
            // primaries and white, never another secondary, so the three results do not depend on
            // their order.
            if (nudTCGDYX1.Value == 0 || nudTCGDYY1.Value == 0)
            {
                decimal yx = nudTCGDYX1.Value;
                decimal yy = nudTCGDYY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref yx, ref yy, TCGDSupportedColours.Yellow);
                nudTCGDYX1.Value = Math.Round(Math.Abs(yx), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY1.Value = Math.Round(Math.Abs(yy), 3, MidpointRounding.AwayFromZero);
            }

            _selectedProjector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _selectedProjector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;

            if (nudTCGDCX1.Value == 0 || nudTCGDCY1.Value == 0)
            {
                decimal cx = nudTCGDCX1.Value;
                decimal cy = nudTCGDCY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref cx, ref cy, TCGDSupportedColours.Cyan);
                nudTCGDCX1.Value = Math.Round(Math.Abs(cx), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY1.Value = Math.Round(Math.Abs(cy), 3, MidpointRounding.AwayFromZero);
            }

            _selectedProjector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _selectedProjector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

            // All fourteen TCGD1 commands are written in one call, in the same order as data slots
            // 0 to 13.
            _selectedProjector.BeginWriteParameter(new ProjectorCommand[] { ProjectorCommand.TCGD1GreenX, ProjectorCommand.TCGD1GreenY, ProjectorCommand.TCGD1RedX, ProjectorCommand.TCGD1RedY, ProjectorCommand.TCGD1BlueX, ProjectorCommand.TCGD1BlueY, ProjectorCommand.TCGD1WhiteX, ProjectorCommand.TCGD1WhiteY, ProjectorCommand.TCGD1MagentaX,
            ProjectorCommand.TCGD1MagentaY, ProjectorCommand.TCGD1YellowX, ProjectorCommand.TCGD1YellowY, ProjectorCommand.TCGD1CyanX, ProjectorCommand.TCGD1CyanY});
        }

        /// <summary>
        /// Resets TCGD1 at once through UserTCGDReset, with no confirmation, then refreshes the
        /// TCGD1 pane.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.UserTCGDReset);

            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        /// <summary>
        /// Same steps and slot layout as the TCGD1 send, but reading the controls ending in 2 into
        /// Tcgd2Data and writing the TCGD2 commands.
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

            if (nudTCGDMX2.Value == 0 || nudTCGDMY2.Value == 0)
            {
                decimal mx = nudTCGDMX2.Value;
                decimal my = nudTCGDMY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref mx, ref my, TCGDSupportedColours.Magenta);
                nudTCGDMX2.Value = Math.Round(Math.Abs(mx), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY2.Value = Math.Round(Math.Abs(my), 3, MidpointRounding.AwayFromZero);
            }

            _selectedProjector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _selectedProjector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;

            if (nudTCGDYX2.Value == 0 || nudTCGDYY2.Value == 0)
            {
                decimal yx = nudTCGDYX2.Value;
                decimal yy = nudTCGDYY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref yx, ref yy, TCGDSupportedColours.Yellow);
                nudTCGDYX2.Value = Math.Round(Math.Abs(yx), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY2.Value = Math.Round(Math.Abs(yy), 3, MidpointRounding.AwayFromZero);
            }

            _selectedProjector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _selectedProjector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;

            if (nudTCGDCX2.Value == 0 || nudTCGDCY2.Value == 0)
            {
                decimal cx = nudTCGDCX2.Value;
                decimal cy = nudTCGDCY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref cx, ref cy, TCGDSupportedColours.Cyan);
                nudTCGDCX2.Value = Math.Round(Math.Abs(cx), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY2.Value = Math.Round(Math.Abs(cy), 3, MidpointRounding.AwayFromZero);
            }

            _selectedProjector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _selectedProjector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

            _selectedProjector.BeginWriteParameter(new ProjectorCommand[] { ProjectorCommand.TCGD2GreenX, ProjectorCommand.TCGD2GreenY, ProjectorCommand.TCGD2RedX, ProjectorCommand.TCGD2RedY, ProjectorCommand.TCGD2BlueX, ProjectorCommand.TCGD2BlueY,
            ProjectorCommand.TCGD2WhiteX, ProjectorCommand.TCGD2WhiteY, ProjectorCommand.TCGD2MagentaX, ProjectorCommand.TCGD2MagentaY, ProjectorCommand.TCGD2YellowX, ProjectorCommand.TCGD2YellowY, ProjectorCommand.TCGD2CyanX, ProjectorCommand.TCGD2CyanY});
        }

        /// <summary>
        /// The second table uses its own reset command, UserTCGD2Reset, then refreshes the TCGD2
        /// pane.
        /// </summary>
        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.UserTCGD2Reset);

            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // The dialog offers Yes, No and Cancel; only Yes proceeds, and both No and Cancel
            // leave the projector untouched.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The view is locked before the reset command goes out, with busy text, lock
                // interval and time stamp set together; the interval of 300 is far longer than the
                // 5 to 7 used by the warp, blanking and edge blend resets.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;

                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);

                RefreshTaskPane(taskPaneSetup);
            }
        }

        /// <summary>
        /// Locks the view with an interval of 7, then resets the warp settings, updates the UI for
        /// the Warp command category and refreshes the warp pane, in that order, with no
        /// confirmation.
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
        /// Same lock-then-reset pattern with an interval of 5, but with no UpdateTaskPaneUI call
        /// before the blanking pane is refreshed.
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
        /// Resync goes through ExecuteCommand and refreshes no pane.
        /// </summary>
        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.Resync);
        }

        /// <summary>
        /// Lock interval of 6; as with the warp reset, the UI for the EdgeBlend category is updated
        /// before the pane refresh.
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
        /// The selected value is cast to MemoryPreset and set as RecallPreset before the write,
        /// because the write call names only the command. Saving below works the same way through
        /// SavePreset and reads the same paramMemoryPreset selection.
        /// </summary>
        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.RecallPreset);
        }

        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.SavePreset);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The lens memory number is the control's decimal value cast to int, which truncates
            // toward zero (2.9 would give 2), and is passed as the command argument. Save, recall
            // and clear all read this same control.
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

        /// <summary>
        /// Each single-command reset from here on sends one command and then refreshes the pane
        /// that shows the affected settings; none asks for confirmation or locks the view.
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

        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ResetIRCode);

            RefreshTaskPane(taskPaneIR);
        }

        /// <summary>
        /// Swap sends PipSwap and refreshes no pane.
        /// </summary>
        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.PipSwap);
        }

        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.HSGReset);

            RefreshTaskPane(taskPaneManualColorMatching);
        }

        /// <summary>
        /// Increment and decrement of all edge blend BLU values each send one command and then
        /// refresh the edge blend pane.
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

        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ColorLiftsGainsReset);

            RefreshTaskPane(taskPaneLiftsAndGains);
        }

        #endregion
    }
}
