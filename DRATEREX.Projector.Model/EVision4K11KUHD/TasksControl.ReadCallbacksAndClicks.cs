/*
 * Handles the projector panel's UI events. Link clicks switch the visible task pane. Lens buttons
 * send movement or lens-memory commands. Apply, Send and Reset buttons check input, copy it into
 * the shared _projector model, and start writes or commands. Most writes follow one order: first
 * set a property or data array on _projector, then call BeginWriteParameter or BeginSendCommand
 * with the matching ProjectorCommand values, because those calls take only command identifiers.
 * The read-completion callback ends an asynchronous parameter read and redraws the parameters only
 * when the view that asked for them is still the selected one.
 */
namespace DRATEREX.Projector.Model.EVision4K11KUHD {
    #region Using directives.

using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Net;
using System.Windows.Forms;

    #endregion

    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl {

        // EVENTS

        void OnProjectorReadParameterCompleted(IAsyncResult asyncResult) {
            AsyncStateData asyncContainer = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector projector = asyncContainer.ViewElement.Projector;
            // Ends the asynchronous read before anything is displayed, so the parameters shown
            // come from the completed read.
            projector.EndReadParameter(asyncResult);

            // The user may have picked another view while the read was running. The pane is
            // redrawn only if the read's view is still _selectedView, so a late reply for another
            // projector never replaces what is on screen.
            if (asyncContainer.ViewElement == this._selectedView)
                this.DisplayTaskPaneParameters(asyncContainer.Category);
        }

        /// <summary>
        /// Sub-links store the pane they were opened from in _previousTaskPane before calling
        /// DisplayTaskPane. Here that pane is Setup. The field is written first, so it already
        /// holds the origin when the new pane is shown.
        /// </summary>
        void linkSetupVGA_Clicked(object sender, EventArgs e) {
            this._previousTaskPane = this.taskPaneSetup;
            this.DisplayTaskPane(this.taskPaneVGASetup);
        }

        void linkSetupNetwork_Clicked(object sender, EventArgs e) {
            this._previousTaskPane = this.taskPaneSetup;
            this.DisplayTaskPane(this.taskPaneNetworkSetup);
        }

        void linkSetupOSD_Clicked(object sender, EventArgs e) {
            this._previousTaskPane = this.taskPaneSetup;
            this.DisplayTaskPane(this.taskPaneOSD);
        }

        void linkSetupMemoryPresets_Clicked(object sender, EventArgs e) {
            this._previousTaskPane = this.taskPaneSetup;
            this.DisplayTaskPane(this.taskPanePresets);
        }

        /// <summary>
        /// Opens the same VGA setup pane as the Setup link above, but records Input as the origin.
        /// Which pane ends up in _previousTaskPane depends on the link clicked, not on the target.
        /// </summary>
        void linkInputVGASetup_Clicked(object sender, EventArgs e) {
            this._previousTaskPane = this.taskPaneInput;
            this.DisplayTaskPane(this.taskPaneVGASetup);
        }

        /// <summary>
        /// Top-level links only call DisplayTaskPane and leave _previousTaskPane as it was.
        /// </summary>
        void linkInput_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneInput);
        }

        void linkLens_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneLens);
        }

        void linkImage_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneImage);
        }

        void linkColor_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneColor);
        }

        /// <summary>
        /// Opens ColorMax without recording an origin. linkColorColorMax_Clicked below opens the
        /// same pane but records Color.
        /// </summary>
        void linkColorMax_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneColorMax);
        }

        void linkColorColorMax_Clicked(object sender, EventArgs e) {
            this._previousTaskPane = this.taskPaneColor;
            this.DisplayTaskPane(this.taskPaneColorMax);
        }

        void linkGeometry_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneGeometry);
        }

        void linkSizePosition_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneSizePos);
        }

        void linkWarpMode_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneWarp);
        }

        void linkVideoFilters_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneVideoFilters);
        }

        void linkEdgeBlend_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneEB);
        }

        void linkLamps_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneLaser);
        }

        void linkInformation_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneInformation);
        }

        /// <summary>
        /// Top-level entry to the VGA pane. Unlike the Setup, Input and Image sub-links, it leaves
        /// _previousTaskPane unchanged.
        /// </summary>
        void linkVGASetup_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneVGASetup);
        }

        void linkNetworkSetup_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneNetworkSetup);
        }

        void linkSysSetup_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPaneSetup);
        }

        void linkGeometryWarp_Clicked(object sender, EventArgs e) {
            this._previousTaskPane = this.taskPaneGeometry;
            this.DisplayTaskPane(this.taskPaneWarp);
        }

        void link3DSettings_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPane3D);
        }

        void linkImageVideoFilters_Clicked(object sender, EventArgs e) {
            this._previousTaskPane = this.taskPaneImage;
            this.DisplayTaskPane(this.taskPaneVideoFilters);
        }

        void linkImageVGASetup_Clicked(object sender, EventArgs e) {
            this._previousTaskPane = this.taskPaneImage;
            this.DisplayTaskPane(this.taskPaneVGASetup);
        }
        /// <summary>
        /// The Size/Position pane can be reached from Geometry here and from Image in
        /// linkSizeAndPosition_Clicked. Each records its own origin.
        /// </summary>
        void linkGeometrySizePos_Clicked(object sender, EventArgs e) {
            this._previousTaskPane = this.taskPaneGeometry;
            this.DisplayTaskPane(this.taskPaneSizePos);
        }
        void linkGeometryBlanking_Clicked(object sender, EventArgs e) {
            this._previousTaskPane = this.taskPaneGeometry;
            this.DisplayTaskPane(this.taskPaneBlanking);
        }
        void linkMemoryPresets_Clicked(object sender, EventArgs e) {
            this.DisplayTaskPane(this.taskPanePresets);
        }
        void linkSetupInfrared_Clicked(object sender, EventArgs e) {
            this._previousTaskPane = this.taskPaneSetup;
            this.DisplayTaskPane(this.taskPaneIR);
        }
        void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPanePIP);
        }
        void linkSystemInformation_Clicked(object sender, EventArgs e) {
            this._previousTaskPane = this.taskPaneInformation;
            this.DisplayTaskPane(this.taskPaneSystemInformation);
        }
        void linkThermalInformation_Clicked(object sender, EventArgs e) {
            this._previousTaskPane = this.taskPaneInformation;
            this.DisplayTaskPane(this.taskPaneThermalInformation);
        }
        void linkErrorInformation_Clicked(object sender, EventArgs e) {
            this._previousTaskPane = this.taskPaneInformation;
            this.DisplayTaskPane(this.taskPaneErrorInformation);
        }
        void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneColor;
            this.DisplayTaskPane(this.taskPaneManualColorMatching);
        }
        void linkSetupPowerSetup_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneSetup;
            this.DisplayTaskPane(this.taskPanePower);
        }
        void linkSetupClockSetup_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneSetup;
            this.DisplayTaskPane(this.taskPaneClockAdjust);
        }
        /// <summary>
        /// Same target as linkGeometrySizePos_Clicked, but records Image as the previous pane.
        /// </summary>
        void linkSizeAndPosition_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneImage;
            this.DisplayTaskPane(this.taskPaneSizePos);
        }

        void linkColorLiftsAndGains_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneColor;
            this.DisplayTaskPane(this.taskPaneLiftsAndGains);
        }

        /// <summary>
        /// The three ColorMax sub-links (MCGD, TCGD1, TCGD2) all record ColorMax as their origin.
        /// </summary>
        void linkColorMaxMCGD_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneColorMax;
            this.DisplayTaskPane(this.taskPaneColorMaxMCGD);
        }

        void linkColorMaxTCGD1_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneColorMax;
            this.DisplayTaskPane(this.taskPaneColorMaxTCGD1);
        }

        void linkColorMaxTCGD2_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneColorMax;
            this.DisplayTaskPane(this.taskPaneColorMaxTCGD2);
        }

        /// <summary>
        /// Zoom, focus and lens-shift buttons act on MouseDown rather than Click, and pass their
        /// command to ExecuteMouseCommand.
        /// </summary>
        void buttonZoomIn_MouseDown(object sender, MouseEventArgs e) {
            this.ExecuteMouseCommand(ProjectorCommand.ZoomIn);
        }

        void buttonZoomOut_MouseDown(object sender, MouseEventArgs e) {
            this.ExecuteMouseCommand(ProjectorCommand.ZoomOut);
        }

        void buttonFocusNear_MouseDown(object sender, MouseEventArgs e) {
            this.ExecuteMouseCommand(ProjectorCommand.FocusNear);
        }

        void buttonFocusFar_MouseDown(object sender, MouseEventArgs e) {
            this.ExecuteMouseCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Lens centring uses Click and sends one command straight through _projector, not through
        /// ExecuteMouseCommand.
        /// </summary>
        void buttonLensCentre_Click(object sender, EventArgs e) {
            this._projector.BeginSendCommand(ProjectorCommand.LensCenter, true, false);
        }

        void buttonLensUp_MouseDown(object sender, MouseEventArgs e) {
            this.ExecuteMouseCommand(ProjectorCommand.LensUp);
        }

        void buttonLensLeft_MouseDown(object sender, MouseEventArgs e) {
            this.ExecuteMouseCommand(ProjectorCommand.LensLeft);
        }

        void buttonLensRight_MouseDown(object sender, MouseEventArgs e) {
            this.ExecuteMouseCommand(ProjectorCommand.LensRight);
        }

        void buttonLensDown_MouseDown(object sender, MouseEventArgs e) {
            this.ExecuteMouseCommand(ProjectorCommand.LensDown);
        }

        /// <summary>
        /// Checks the LAN fields, copies them into _projector, then writes them to the projector as
        /// one batch. Any invalid field shows a message and returns before the model is changed.
        /// </summary>
        void buttonApplyLan_Clicked(object sender, EventArgs e)  {
            IPAddress address;

            // Verify IP Address.
            if (!IPAddress.TryParse(this.paramLanIP.Value, out address) || this.paramLanIP.Value.Split('.').Length != 4) {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Verify Subnetmask.
            if (!IPAddress.TryParse(this.paramLanSubnet.Value, out address) || this.paramLanSubnet.Value.Split('.').Length != 4) {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Verify Gateway.
            if (this.paramLanGateway.Value.Trim().Length > 0) {
                if (!IPAddress.TryParse(this.paramLanGateway.Value, out address) || this.paramLanGateway.Value.Split('.').Length != 4) {
                    MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // Update object.
            this._projector.LanIP = this.paramLanIP.Value;
            this._projector.LanSubnet = this.paramLanSubnet.Value;
            this._projector.LanGateway = this.paramLanGateway.Value;
            this._projector.LanDNS = this.paramLanDNS.Value;
            this._projector.LanDHCP = this.paramLanDHCP.Value;
            this._projector.LanAmxControl = this.paramLanAmxControl.Value;

            // Send command.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            commands.Add(ProjectorCommand.LanIP);
            commands.Add(ProjectorCommand.LanSubnet);
            commands.Add(ProjectorCommand.LanGateway);
            commands.Add(ProjectorCommand.LanDNS);
            commands.Add(ProjectorCommand.LanDHCP);

            this._projector.BeginWriteParameter(commands.ToArray());
        }

        /// <summary>
        /// Asks the user to confirm, then switches the projector to ColorMax colour mode before
        /// writing the eight MCGD coordinates. Any answer other than Yes leaves the model and
        /// projector unchanged.
        /// </summary>
        void btnSendMCGD_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;
            // Send command.
            this._projector.ColorMode = ColorMode.ColorMax;
            // The colour-mode write is started before the coordinate write below, so it is issued
            // first.
            this._projector.BeginWriteParameter(ProjectorCommand.ColorMode);
            // McgdData layout: [0,1] green x,y; [2,3] red x,y; [4,5] blue x,y; [6,7] white x,y.
            // The decimal control values are narrowed to float.
            this._projector.McgdData[0] = (float)this.nudMCGDGX.Value;
            this._projector.McgdData[1] = (float)this.nudMCGDGY.Value;
            this._projector.McgdData[2] = (float)this.nudMCGDRX.Value;
            this._projector.McgdData[3] = (float)this.nudMCGDRY.Value;
            this._projector.McgdData[4] = (float)this.nudMCGDBX.Value;
            this._projector.McgdData[5] = (float)this.nudMCGDBY.Value;
            this._projector.McgdData[6] = (float)this.nudMCGDWX.Value;
            this._projector.McgdData[7] = (float)this.nudMCGDWY.Value;
            
            // The command order matches the McgdData index order above.
            this._projector.BeginWriteParameter(
                ProjectorCommand.UserMCGDGX,
                ProjectorCommand.UserMCGDGY,
                ProjectorCommand.UserMCGDRX,
                ProjectorCommand.UserMCGDRY,
                ProjectorCommand.UserMCGDBX,
                ProjectorCommand.UserMCGDBY,
                ProjectorCommand.UserMCGDWX,
                ProjectorCommand.UserMCGDWY
            );
        }

        /// <summary>
        /// Uses the same confirmation text as the send, then resets the user MCGD and refreshes its
        /// pane so the controls show the projector's values again.
        /// </summary>
        void btnResetMCGD_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;
            // Send command.
            this.ExecuteCommand(ProjectorCommand.UserMCGDReset);
            this.RefreshTaskPane(this.taskPaneColorMaxMCGD);
        }

        /// <summary>
        /// Writes the first TCGD set. No confirmation is asked, unlike the MCGD send. Tcgd1Data
        /// holds 14 floats. [0..7] are green, red, blue and white x,y, copied as entered. [8..13]
        /// are magenta, yellow and cyan x,y, which are filled in where missing.
        /// </summary>
        void btnSendTCGD1_Click(object sender, EventArgs e) {

                this._projector.Tcgd1Data[0] = (float)this.nudTCGDGX1.Value;
                this._projector.Tcgd1Data[1] = (float)this.nudTCGDGY1.Value;
                this._projector.Tcgd1Data[2] = (float)this.nudTCGDRX1.Value;
                this._projector.Tcgd1Data[3] = (float)this.nudTCGDRY1.Value;
                this._projector.Tcgd1Data[4] = (float)this.nudTCGDBX1.Value;
                this._projector.Tcgd1Data[5] = (float)this.nudTCGDBY1.Value;
                this._projector.Tcgd1Data[6] = (float)this.nudTCGDWX1.Value;
                this._projector.Tcgd1Data[7] = (float)this.nudTCGDWY1.Value;

                // A secondary colour counts as missing when either of its coordinates is zero.
                // Both values, holding their current contents, are passed by ref to
                // TCGDCalculateCMY with the primaries and white point. Its argument order is red,
                // blue, green, white, which differs from the array order.
                if (this.nudTCGDMX1.Value == 0 || this.nudTCGDMY1.Value == 0) {
                    decimal mx = this.nudTCGDMX1.Value;
                    decimal my = this.nudTCGDMY1.Value;
                    this.TCGDCalculateCMY(this.nudTCGDRX1.Value, this.nudTCGDRY1.Value, this.nudTCGDBX1.Value, this.nudTCGDBY1.Value, this.nudTCGDGX1.Value, this.nudTCGDGY1.Value, this.nudTCGDWX1.Value, this.nudTCGDWY1.Value, ref mx, ref my, TCGDSupportedColours.Magenta);
                    
                    // The result is made positive, rounded to three places with midpoints away
                    // from zero, and written back to the control, so the user sees what is sent.
                    // For example, -0.3125 becomes 0.3125 and then 0.313. NumericUpDown throws if
                    // the value is outside its Minimum/Maximum.
                    this.nudTCGDMX1.Value = decimal.Round(Math.Abs(mx), 3, MidpointRounding.AwayFromZero);
                    this.nudTCGDMY1.Value = decimal.Round(Math.Abs(my), 3, MidpointRounding.AwayFromZero);
                }

                // Read back from the control after any write-back, so the array holds the rounded
                // value, not the raw result.
                this._projector.Tcgd1Data[8] = (float)this.nudTCGDMX1.Value;
                this._projector.Tcgd1Data[9] = (float)this.nudTCGDMY1.Value;

                if (this.nudTCGDYX1.Value == 0 || this.nudTCGDYY1.Value == 0) {
                    decimal yx = this.nudTCGDYX1.Value;
                    decimal yy = this.nudTCGDYY1.Value;
                    this.TCGDCalculateCMY(this.nudTCGDRX1.Value, this.nudTCGDRY1.Value, this.nudTCGDBX1.Value, this.nudTCGDBY1.Value, this.nudTCGDGX1.Value, this.nudTCGDGY1.Value, this.nudTCGDWX1.Value, this.nudTCGDWY1.Value, ref yx, ref yy, TCGDSupportedColours.Yellow);

                    this.nudTCGDYX1.Value = decimal.Round(Math.Abs(yx), 3, MidpointRounding.AwayFromZero);
                    this.nudTCGDYY1.Value = decimal.Round(Math.Abs(yy), 3, MidpointRounding.AwayFromZero);
                }

                this._projector.Tcgd1Data[10] = (float)this.nudTCGDYX1.Value;
                this._projector.Tcgd1Data[11] = (float)this.nudTCGDYY1.Value;

                if (this.nudTCGDCX1.Value == 0 || this.nudTCGDCY1.Value == 0) {
                    decimal cx = this.nudTCGDCX1.Value;
                    decimal cy = this.nudTCGDCY1.Value;
                    this.TCGDCalculateCMY(this.nudTCGDRX1.Value, this.nudTCGDRY1.Value, this.nudTCGDBX1.Value, this.nudTCGDBY1.Value, this.nudTCGDGX1.Value, this.nudTCGDGY1.Value, this.nudTCGDWX1.Value, this.nudTCGDWY1.Value, ref cx, ref cy, TCGDSupportedColours.Cyan);

                    this.nudTCGDCX1.Value = decimal.Round(Math.Abs(cx), 3, MidpointRounding.AwayFromZero);
                    this.nudTCGDCY1.Value = decimal.Round(Math.Abs(cy), 3, MidpointRounding.AwayFromZero);
                }

                this._projector.Tcgd1Data[12] = (float)this.nudTCGDCX1.Value;
                this._projector.Tcgd1Data[13] = (float)this.nudTCGDCY1.Value;

                // Send command.
                this._projector.BeginWriteParameter(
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
        /// Resets the first TCGD set with no confirmation, then refreshes its pane.
        /// </summary>
        void btnResetTCGD1_Click(object sender, EventArgs e) {
            // Send command.
            this.ExecuteCommand(ProjectorCommand.UserTCGDReset);
            this.RefreshTaskPane(this.taskPaneColorMaxTCGD1);
        }

        /// <summary>
        /// Same steps as btnSendTCGD1_Click for the second set: reads the *2 controls, fills
        /// Tcgd2Data with the same 14-slot layout, and sends the *2 commands.
        /// </summary>
        void btnSendTCGD2_Click(object sender, EventArgs e) {
            this._projector.Tcgd2Data[0] = (float)this.nudTCGDGX2.Value;
            this._projector.Tcgd2Data[1] = (float)this.nudTCGDGY2.Value;
            this._projector.Tcgd2Data[2] = (float)this.nudTCGDRX2.Value;
            this._projector.Tcgd2Data[3] = (float)this.nudTCGDRY2.Value;
            this._projector.Tcgd2Data[4] = (float)this.nudTCGDBX2.Value;
            this._projector.Tcgd2Data[5] = (float)this.nudTCGDBY2.Value;
            this._projector.Tcgd2Data[6] = (float)this.nudTCGDWX2.Value;
            this._projector.Tcgd2Data[7] = (float)this.nudTCGDWY2.Value;

            // Magenta is recomputed when either coordinate is zero. The result is made positive,
            // rounded to three places and shown in the control before it is copied into slots 8
            // and 9.
            if (this.nudTCGDMX2.Value == 0 || this.nudTCGDMY2.Value == 0) {

                decimal mx = this.nudTCGDMX2.Value;
                decimal my = this.nudTCGDMY2.Value;
                this.TCGDCalculateCMY(this.nudTCGDRX2.Value, this.nudTCGDRY2.Value, this.nudTCGDBX2.Value, this.nudTCGDBY2.Value, this.nudTCGDGX2.Value, this.nudTCGDGY2.Value, this.nudTCGDWX2.Value, this.nudTCGDWY2.Value, ref mx, ref my, TCGDSupportedColours.Magenta);

                this.nudTCGDMX2.Value = decimal.Round(Math.Abs(mx), 3, MidpointRounding.AwayFromZero);
                this.nudTCGDMY2.Value = decimal.Round(Math.Abs(my), 3, MidpointRounding.AwayFromZero);
            }

            this._projector.Tcgd2Data[8] = (float)this.nudTCGDMX2.Value;
            this._projector.Tcgd2Data[9] = (float)this.nudTCGDMY2.Value;

            // Yellow follows the same rule and fills slots 10 and 11.
            if (this.nudTCGDYX2.Value == 0 || this.nudTCGDYY2.Value == 0) {
                decimal yx = this.nudTCGDYX2.Value;
                decimal yy = this.nudTCGDYY2.Value;
                this.TCGDCalculateCMY(this.nudTCGDRX2.Value, this.nudTCGDRY2.Value, this.nudTCGDBX2.Value, this.nudTCGDBY2.Value, this.nudTCGDGX2.Value, this.nudTCGDGY2.Value, this.nudTCGDWX2.Value, this.nudTCGDWY2.Value, ref yx, ref yy, TCGDSupportedColours.Yellow);

                this.nudTCGDYX2.Value = decimal.Round(Math.Abs(yx), 3, MidpointRounding.AwayFromZero);
                this.nudTCGDYY2.Value = decimal.Round(Math.Abs(yy), 3, MidpointRounding.AwayFromZero);
            }
            this._projector.Tcgd2Data[10] = (float)this.nudTCGDYX2.Value;
            this._projector.Tcgd2Data[11] = (float)this.nudTCGDYY2.Value;

            // Cyan follows the same rule and fills slots 12 and 13.
            if (this.nudTCGDCX2.Value == 0 || this.nudTCGDCY2.Value == 0) {
                decimal cx = this.nudTCGDCX2.Value;
                decimal cy = this.nudTCGDCY2.Value;
                this.TCGDCalculateCMY(this.nudTCGDRX2.Value, this.nudTCGDRY2.Value, this.nudTCGDBX2.Value, this.nudTCGDBY2.Value, this.nudTCGDGX2.Value, this.nudTCGDGY2.Value, this.nudTCGDWX2.Value, this.nudTCGDWY2.Value, ref cx, ref cy, TCGDSupportedColours.Cyan);

                this.nudTCGDCX2.Value = decimal.Round(Math.Abs(cx), 3, MidpointRounding.AwayFromZero);
                this.nudTCGDCY2.Value = decimal.Round(Math.Abs(cy), 3, MidpointRounding.AwayFromZero);
            }

            this._projector.Tcgd2Data[12] = (float)this.nudTCGDCX2.Value;
            this._projector.Tcgd2Data[13] = (float)this.nudTCGDCY2.Value;

            // Send command.
            this._projector.BeginWriteParameter(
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
        /// Resets the second TCGD set, then refreshes its pane.
        /// </summary>
        void btnResetTCGD2_Click(object sender, EventArgs e) {
            // Send command.
            this.ExecuteCommand(ProjectorCommand.UserTCGD2Reset);
            this.RefreshTaskPane(this.taskPaneColorMaxTCGD2);
        }

        /// <summary>
        /// The dialog offers Yes, No and Cancel. Only Yes goes ahead, and No and Cancel both do
        /// nothing.
        /// </summary>
        void buttonResetDefaults_Clicked(object sender, EventArgs e) {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
                // Marks the selected view busy and locked, with a LockInterval of 300 and a
                // TimeStamp of now, before the reset command is sent.
                this._selectedView.BusyText = "Factory reset...";
                this._selectedView.Locked = true;
                this._selectedView.LockInterval = 300;
                this._selectedView.TimeStamp = DateTime.Now;

                this._projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
                this.RefreshTaskPane(this.taskPaneSetup);
            }
        }

        /// <summary>
        /// Locks the view with a LockInterval of 7, resets the warp settings, then updates the
        /// DisplayMaker-category controls before refreshing the warp pane.
        /// </summary>
        void buttonResetWarp_Clicked(object sender, EventArgs e) {
            this._selectedView.BusyText = "Warp reset...";
            this._selectedView.Locked = true;
            this._selectedView.TimeStamp = DateTime.Now;
            this._selectedView.LockInterval = 7;

            this.ResetWarpSettings(true);
            this.UpdateTaskPaneUI(CommandCategory.DisplayMaker);
            this.RefreshTaskPane(this.taskPaneWarp);
        }

        /// <summary>
        /// Locks the view with a LockInterval of 5, then resets blanking and refreshes its pane.
        /// </summary>
        void buttonBlankingReset_Clicked(object sender, EventArgs e) {
            this._selectedView.BusyText = "Blanking reset...";
            this._selectedView.Locked = true;
            this._selectedView.LockInterval = 5;
            this._selectedView.TimeStamp = DateTime.Now;

            this.ResetBlankingSettings();
            this.RefreshTaskPane(this.taskPaneBlanking);
        }

        /// <summary>
        /// Sends the resync through ExecuteCommand rather than straight to _projector.
        /// </summary>
        void buttonInputReSync_Clicked(object sender, EventArgs e) {
            this.ExecuteCommand(ProjectorCommand.Resync);
        }

        /// <summary>
        /// Sends a single "-" step for all three edge-blend colours, then lowers the red, green and
        /// blue controls by one each, so the shown values follow the step without re-reading the
        /// projector. The call is SendCommand, not BeginSendCommand.
        /// </summary>
        void buttonEBAllDecrement_Clicked(object sender, EventArgs e) {
            this._projector.SendCommand(ProjectorCommand.EdgeBlendBLUAll, "-");
            this.paramEBBLURed.Value -= 1;
            this.paramEBBLUGreen.Value -= 1;
            this.paramEBBLUBlue.Value -= 1;
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Mirror of the decrement: sends a "+" step, then raises each of the three controls by one
        /// before the EdgeBlend UI update.
        /// </summary>
        void buttonEBAllIncrement_Clicked(object sender, EventArgs e) {
            this._projector.SendCommand(ProjectorCommand.EdgeBlendBLUAll, "+");
            this.paramEBBLURed.Value += 1;
            this.paramEBBLUGreen.Value += 1;
            this.paramEBBLUBlue.Value += 1;
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Locks the view with a LockInterval of 6, resets edge blend, updates the
        /// EdgeBlend-category controls, then refreshes the pane.
        /// </summary>
        void buttonEBReset_Clicked(object sender, EventArgs e) {
            this._selectedView.BusyText = "EdgeBlend reset...";
            this._selectedView.Locked = true;
            this._selectedView.LockInterval = 6;
            this._selectedView.TimeStamp = DateTime.Now;

            this.ResetEdgeBlendSettings();
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
            this.RefreshTaskPane(this.taskPaneEB);
        }

        /// <summary>
        /// The selected preset is cast to MemoryPreset and stored on the model first, because the
        /// RecallMemory write sends the model's RecallPreset.
        /// </summary>
        void buttonRecallPreset_Clicked(object sender, EventArgs e) {
            this._projector.RecallPreset = (MemoryPreset)this.paramMemoryPreset.Value;
            this._projector.BeginWriteParameter(ProjectorCommand.RecallMemory);
        }

        /// <summary>
        /// Same order as recall, but uses SavePreset and the SaveMemory command.
        /// </summary>
        void buttonSavePreset_Clicked(object sender, EventArgs e) {
            this._projector.SavePreset = (MemoryPreset)this.paramMemoryPreset.Value;
            this._projector.BeginWriteParameter(ProjectorCommand.SaveMemory);
        }

        /// <summary>
        /// The decimal control value is cast to int, which drops any fraction: 3.7 becomes 3. Save
        /// and clear pass only the slot. Recall below also passes two flags.
        /// </summary>
        void buttonLensSave_Click(object sender, EventArgs e) {
            int lensId = (int)this.nudLensMemory.Value;
            this._projector.BeginSendCommand(ProjectorCommand.LensSaveShort, lensId);
        }

        void buttonLensRecall_Click(object sender, EventArgs e) {
            int lensId = (int)this.nudLensMemory.Value;
            this._projector.BeginSendCommand(ProjectorCommand.LensRecallShort, lensId, true, false);
        }

        void buttonLensClear_Click(object sender, EventArgs e) {
            int lensId = (int)this.nudLensMemory.Value;
            this._projector.BeginSendCommand(ProjectorCommand.LensClear, lensId);
        }

        /// <summary>
        /// The Reset handlers below call RefreshTaskPane right after BeginSendCommand returns.
        /// Nothing here waits for the command to complete first.
        /// </summary>
        void buttonResetDigitalZoom_Click(object sender, EventArgs e) {
            this._projector.BeginSendCommand(ProjectorCommand.ResetDigitalZoom);
            this.RefreshTaskPane(this.taskPaneGeometry);
        }

        void buttonResetNoiseReduction_Clicked(object sender, EventArgs e) {
            this._projector.BeginSendCommand(ProjectorCommand.ResetNoiseReduction);
            this.RefreshTaskPane(this.taskPaneVideoFilters);
        }

        void buttonInfraredReset_Clicked(object sender, EventArgs e) {
            this._projector.BeginSendCommand(ProjectorCommand.ResetIRCode);
            this.RefreshTaskPane(this.taskPaneIR);
        }

        /// <summary>
        /// Swaps the picture-in-picture sources with no refresh of any pane.
        /// </summary>
        void buttonPIPSwap_Clicked(object sender, EventArgs e) {
            this._projector.BeginSendCommand(ProjectorCommand.PipSwap);
        }
        void buttonResetManualColorMatch_Clicked(object sender, EventArgs e) {
            this._projector.BeginSendCommand(ProjectorCommand.MANUAL_COLOR_MATCHING_RESET);
            this.RefreshTaskPane(this.taskPaneManualColorMatching);
        }

        /// <summary>
        /// Sends one increment command for all channels and refreshes the edge-blend pane, instead
        /// of changing the controls locally as buttonEBAllIncrement_Clicked does.
        /// </summary>
        void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e) {
            this._projector.BeginSendCommand(ProjectorCommand.EdgeBlendBluInc);
            this.RefreshTaskPane(taskPaneEB);
        }

        /// <summary>
        /// Sends one decrement command for all channels and refreshes the edge-blend pane.
        /// </summary>
        void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e) {
            this._projector.BeginSendCommand(ProjectorCommand.EdgeBlendBluDec);
            this.RefreshTaskPane(taskPaneEB);
        }

        /// <summary>
        /// Resets lifts and gains, then refreshes their pane.
        /// </summary>
        void buttonLiftsGainsReset_Clicked(object sender, EventArgs e) {
            this._projector.BeginSendCommand(ProjectorCommand.HSGReset);
            this.RefreshTaskPane(this.taskPaneLiftsAndGains);
        }
    }
}
