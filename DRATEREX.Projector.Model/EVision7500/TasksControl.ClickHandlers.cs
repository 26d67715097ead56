/*
 * Handles the click and mouse-down events of the EVision7500 task control: navigation links switch
 * the visible task pane, and buttons turn user input into projector commands. Navigation handlers
 * call DisplayTaskPane, and those reached from a parent pane first set _previousTaskPane to that
 * parent. Command handlers either start a command through _projector.BeginSendCommand or
 * ExecuteCommand, or copy control values onto _projector properties and data arrays and then call
 * BeginWriteParameter with the matching commands. The LAN and colour handlers check or complete
 * their input before anything is written. Several reset handlers lock _selectedView with a busy
 * text and interval before resetting, then refresh the affected pane.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;
using System.Security;

namespace DRATEREX.Projector.Model.EVision7500
{   
	public partial class TasksControl : UserControl, ITasksControl
    {
        #region Events

        #region Menu Events

        //Setup

		private void linkSetupVGA_Clicked(object sender, EventArgs e)
		{
            // Sub-pane links store their parent pane in _previousTaskPane before DisplayTaskPane
            // runs, so the new value is already set during that call. One target can have several
            // parents: taskPaneVGASetup is reached from taskPaneSetup here, from taskPaneInput and
            // taskPaneImage below, and by linkVGASetup with no assignment at all.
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

        //Input

		private void linkInputVGASetup_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneInput;
			DisplayTaskPane(taskPaneVGASetup);
		}

        //Lens

		private void linkInput_Clicked(object sender, EventArgs e)
		{
			// Top-level links only switch the pane and leave _previousTaskPane holding whatever
			// the last sub-pane link stored.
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

		private void linkColorColorMax_Clicked(object sender, EventArgs e)
		{
			// Opens the same pane as linkColorMax_Clicked, but because this route starts from the
			// Color pane it also records taskPaneColor.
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

		private void linkNetworkSetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		private void linkSysSetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneSetup);
		}

		private void linkGeometryWarp_Clicked(object sender, EventArgs e)
		{
			// Records taskPaneGeometry, whereas linkWarpMode_Clicked opens the same warp pane
			// without touching _previousTaskPane.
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
		/// Opens the same pane as linkSizePosition and linkGeometrySizePos. This route records
		/// taskPaneImage as the parent instead of taskPaneGeometry.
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
        
		private void linkColorMaxMCGD_Clicked(object sender, EventArgs e)
		{
			// _previousTaskPane holds only one pane. Going Color to ColorMax to MCGD therefore
			// replaces taskPaneColor with taskPaneColorMax, and only the most recent parent is
			// kept.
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

        /// <summary>
        /// Zoom, focus and lens-shift buttons act on MouseDown rather than Click, and they pass the
        /// command to ExecuteMouseCommand instead of sending it directly.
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
			// Centring is a one-shot Click. The two flags are forceCommand true and
			// refreshParameters false, in the order labelled at the factory-reset call below.
			_projector.BeginSendCommand(ProjectorCommand.LensCenter, true, false);
		}

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensDown);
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
            ExecuteMouseCommand(ProjectorCommand.LensUp);
        }

        #region Setup.LAN        

        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            //project IP
            IPAddress address;
            // TryParse alone also accepts short forms such as "192.168.1", so the split also
            // requires exactly four dot-separated parts. "192.168.1" parses but splits into 3
            // parts, so it is rejected and the method returns.
            if (!IPAddress.TryParse(paramLanIP.Value, out address) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramLanSubnet.Value, out address) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The gateway may be left blank; whitespace-only text skips the check. The untrimmed
            // text is still what gets stored below.
            if (paramLanGateway.Value.Trim().Length > 0)
            {
                if (!IPAddress.TryParse(paramLanGateway.Value, out address) || paramLanGateway.Value.Split('.').Length != 4)
                {
                    MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            
            // These assignments come after every check has passed, so a rejected field returns
            // before any _projector property is changed.
            _projector.LanIP = paramLanIP.Value;
            _projector.LanSubnet = paramLanSubnet.Value;
            _projector.LanGateway = paramLanGateway.Value;
            _projector.LanDNS = paramLanDNS.Value;
            _projector.LanDHCP = paramLanDHCP.Value;
            _projector.LanAmxControl = paramLanAmxControl.Value;

            // The IP address, subnet, gateway and DNS go out in that order. Keep this order when
            // adding commands.
            var cmds = new List<ProjectorCommand>();
            cmds.Add(ProjectorCommand.LanIP);
            cmds.Add(ProjectorCommand.LanSubnet);
            cmds.Add(ProjectorCommand.LanGateway);
            cmds.Add(ProjectorCommand.LanDNS);

            // The AMX control setting is queued only when the projector is in Service network
            // mode. In other modes the property is set above, but no command is sent for it.
            if (_projector.NetworkMode == NetworkMode.Service)
                cmds.Add(ProjectorCommand.LanAmxControl);

            // All queued LAN commands go to the projector in one BeginWriteParameter call, in the
            // order they were added to the list.
            _projector.BeginWriteParameter(cmds.ToArray());
        }

        #endregion

        #region Colour Management

        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves both the colour mode and the MCGD data untouched.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // The colour mode is set to ColorMax and its write is started before the MCGD values
            // are written.
            _projector.ColorMode = ColorMode.ColorMax;
            _projector.BeginWriteParameter(ProjectorCommand.ColorMode);
            
            // Indices 0 to 7 hold the x/y pairs in the order GX, GY, RX, RY, BX, BY, WX, WY. The
            // command list below keeps the same order. The decimal-to-float cast keeps about seven
            // significant digits.
            _projector.McgdData[0] = (float)nudMCGDGX.Value;
            _projector.McgdData[1] = (float)nudMCGDGY.Value;
            _projector.McgdData[2] = (float)nudMCGDRX.Value;
            _projector.McgdData[3] = (float)nudMCGDRY.Value;
            _projector.McgdData[4] = (float)nudMCGDBX.Value;
            _projector.McgdData[5] = (float)nudMCGDBY.Value;
            _projector.McgdData[6] = (float)nudMCGDWX.Value;
            _projector.McgdData[7] = (float)nudMCGDWY.Value;

            _projector.BeginWriteParameter(ProjectorCommand.UserMCGDGX, ProjectorCommand.UserMCGDGY, ProjectorCommand.UserMCGDRX, ProjectorCommand.UserMCGDRY, ProjectorCommand.UserMCGDBX, ProjectorCommand.UserMCGDBY, ProjectorCommand.UserMCGDWX, ProjectorCommand.UserMCGDWY);
        }

        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // After the reset command, the MCGD pane is refreshed so its controls show the
            // projector's values again.
            ExecuteCommand(ProjectorCommand.UserMCGDReset);
            RefreshTaskPane(taskPaneColorMaxMCGD);
        }
        
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            //TCGD 1
            _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            // A secondary colour point with either coordinate at zero counts as unset. In that
            // case both coordinates are computed from the primaries and white, and a pair with two
            // non-zero values is sent as typed.
            if (nudTCGDMX1.Value == 0 || nudTCGDMY1.Value == 0)
            {
                decimal mx = nudTCGDMX1.Value;
                decimal my = nudTCGDMY1.Value;
                // The arguments are passed as R, B, G, W from the controls, not from Tcgd1Data,
                // and that order differs from the G, R, B, W storage order. The result comes back
                // through the ref pair, which starts as the current control values.
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref mx, ref my, TCGDSupportedColours.Magenta);
                // The absolute value is rounded to three places with midpoints away from zero. For
                // example, -0.3125 becomes 0.3125 and then 0.313. Writing it back into the control
                // makes the UI show the computed point, and NumericUpDown throws if the value
                // falls outside its Minimum to Maximum range.
                nudTCGDMX1.Value = Math.Round(Math.Abs(mx), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY1.Value = Math.Round(Math.Abs(my), 3, MidpointRounding.AwayFromZero);
            }
            // The array is filled from the control only after any computation, so slots 8 to 13
            // hold the filled-in values rather than the zeros.
            _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;
            if (nudTCGDYX1.Value == 0 || nudTCGDYY1.Value == 0)
            {
                decimal yx = nudTCGDYX1.Value;
                decimal yy = nudTCGDYY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref yx, ref yy, TCGDSupportedColours.Yellow);
                nudTCGDYX1.Value = Math.Round(Math.Abs(yx), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY1.Value = Math.Round(Math.Abs(yy), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
            // Cyan follows the same zero rule and rounding as magenta and yellow, and fills slots
            // 12 and 13.
            if (nudTCGDCX1.Value == 0 || nudTCGDCY1.Value == 0)
            {
                decimal cyanx = nudTCGDCX1.Value;
                decimal cyany = nudTCGDCY1.Value;
                TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref cyanx, ref cyany, TCGDSupportedColours.Cyan);
                nudTCGDCX1.Value = Math.Round(Math.Abs(cyanx), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY1.Value = Math.Round(Math.Abs(cyany), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

            //TCGD Write 1
            _projector.BeginWriteParameter(ProjectorCommand.UserTCGDGX, ProjectorCommand.UserTCGDGY, ProjectorCommand.UserTCGDRX, ProjectorCommand.UserTCGDRY, ProjectorCommand.UserTCGDBX, ProjectorCommand.UserTCGDBY, ProjectorCommand.UserTCGDWX, ProjectorCommand.UserTCGDWY, ProjectorCommand.UserTCGDMX, ProjectorCommand.UserTCGDMY, ProjectorCommand.UserTCGDYX, ProjectorCommand.UserTCGDYY, ProjectorCommand.UserTCGDCX, ProjectorCommand.UserTCGDCY);
        }

        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            // Unlike the MCGD reset, the TCGD resets and sends ask for no confirmation.
            ExecuteCommand(ProjectorCommand.UserTCGDReset);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            //TCGD 2
            _projector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _projector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _projector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _projector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _projector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _projector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _projector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _projector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;
            // Set 2 repeats the set 1 logic with the "2" controls, the Tcgd2Data array, and the
            // commands ending in 2.
            if (nudTCGDMX2.Value == 0 || nudTCGDMY2.Value == 0)
            {
                decimal mx = nudTCGDMX2.Value;
                decimal my = nudTCGDMY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref mx, ref my, TCGDSupportedColours.Magenta);
                nudTCGDMX2.Value = Math.Round(Math.Abs(mx), 3, MidpointRounding.AwayFromZero);
                nudTCGDMY2.Value = Math.Round(Math.Abs(my), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;
            if (nudTCGDYX2.Value == 0 || nudTCGDYY2.Value == 0)
            {
                decimal yx = nudTCGDYX2.Value;
                decimal yy = nudTCGDYY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref yx, ref yy, TCGDSupportedColours.Yellow);
                nudTCGDYX2.Value = Math.Round(Math.Abs(yx), 3, MidpointRounding.AwayFromZero);
                nudTCGDYY2.Value = Math.Round(Math.Abs(yy), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
            if (nudTCGDCX2.Value == 0 || nudTCGDCY2.Value == 0)
            {
                decimal cyanx = nudTCGDCX2.Value;
                decimal cyany = nudTCGDCY2.Value;
                TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref cyanx, ref cyany, TCGDSupportedColours.Cyan);
                nudTCGDCX2.Value = Math.Round(Math.Abs(cyanx), 3, MidpointRounding.AwayFromZero);
                nudTCGDCY2.Value = Math.Round(Math.Abs(cyany), 3, MidpointRounding.AwayFromZero);
            }
            _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

            //TCGD Write 2
            _projector.BeginWriteParameter(ProjectorCommand.UserTCGDGX2, ProjectorCommand.UserTCGDGY2, ProjectorCommand.UserTCGDRX2, ProjectorCommand.UserTCGDRY2, ProjectorCommand.UserTCGDBX2, ProjectorCommand.UserTCGDBY2, ProjectorCommand.UserTCGDWX2, ProjectorCommand.UserTCGDWY2, ProjectorCommand.UserTCGDMX2, ProjectorCommand.UserTCGDMY2, ProjectorCommand.UserTCGDYX2, ProjectorCommand.UserTCGDYY2, ProjectorCommand.UserTCGDCX2, ProjectorCommand.UserTCGDCY2);
        }

        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            // Set 2 has its own reset command and pane, so resetting it leaves set 1 untouched.
            ExecuteCommand(ProjectorCommand.UserTCGD2Reset);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }

        #endregion

        #region Reset buttons

        void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // The dialog offers Yes, No and Cancel, and only Yes proceeds.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The view is locked with a busy text, a lock interval and the current time before
                // the reset starts. Factory reset uses 300, far longer than the other resets' 5 to
                // 7.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;

                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, /* forceCommand */ true, /* refreshParameters */true);
                // The setup pane is refreshed at once; the command also asks for a parameter
                // refresh through its last flag.
                RefreshTaskPane(taskPaneSetup);
            }
        }
        void buttonResetWarp_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.TimeStamp = DateTime.Now;
            _selectedView.LockInterval = 7;
            // The warp values are reset through ResetWarpSettings. Then the warp controls are
            // updated by category before the pane itself is refreshed.
            ResetWarpSettings(true);
            UpdateTaskPaneUI(CommandCategory.Warp);
            RefreshTaskPane(taskPaneWarp);
        }
        void buttonBlankingReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = DateTime.Now;
            // Blanking reset refreshes the pane without an UpdateTaskPaneUI call, unlike the warp
            // and edge-blend resets.
            ResetBlankingSettings();
            RefreshTaskPane(taskPaneBlanking);
        }
        void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            // Resync has no lock and no pane refresh; it only runs the command.
            ExecuteCommand(ProjectorCommand.Resync);
        }
        void buttonEBReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "EdgeBlend reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 6;
            _selectedView.TimeStamp = DateTime.Now;
            // The same lock, reset, category update and refresh sequence as warp reset, with an
            // interval of 6.
            ResetEdgeBlendSettings();
            UpdateTaskPaneUI(CommandCategory.EdgeBlending);
            RefreshTaskPane(taskPaneEB);
        }

        void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            // Recall and save read the same preset selector but store it in separate properties,
            // RecallPreset and SavePreset. Each is written with its own command.
            _projector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.RecallMemory);
        }

        void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            _projector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _projector.BeginWriteParameter(ProjectorCommand.SaveMemory);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The explicit decimal-to-Int32 conversion truncates toward zero, so a value of 3.7
            // would become slot 3. Save, recall and clear all read the slot the same way.
            Int32 memory = (Int32)nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensSaveShort, memory);
        }

		private void buttonLensRecall_Click(object sender, EventArgs e)
		{
			Int32 memory = (Int32)nudLensMemory.Value;
			_projector.BeginSendCommand(ProjectorCommand.LensRecallShort, memory);
		}

		private void buttonLensClear_Click(object sender, EventArgs e)
		{
			Int32 memory = (Int32)nudLensMemory.Value;
			_projector.BeginSendCommand(ProjectorCommand.LensClear, memory);
		}

		private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
		{
			// Several single-command resets are followed by a refresh of the pane that shows the
			// values they change.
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

		private void buttonPIPSwap_Clicked(object sender, EventArgs e)
		{
			// Swapping picture-in-picture sources sends the command with no pane refresh.
			_projector.BeginSendCommand(ProjectorCommand.PipSwap);
		}
        
        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.HSGReset);
            RefreshTaskPane(taskPaneManualColorMatching);
        }

        private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
        {
            // Increments all edge-blend BLU values in one command, then refreshes the edge-blend
            // pane to show the new values.
            _projector.BeginSendCommand(ProjectorCommand.EdgeBlendBLUAllIncrement);
            RefreshTaskPane(taskPaneEB);
        }

        private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.EdgeBlendReset);
            RefreshTaskPane(taskPaneEB);
        }

        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            // Resets lifts and gains in one command, then refreshes that pane so its controls
            // match the projector.
            _projector.BeginSendCommand(ProjectorCommand.ColorLiftsGainsReset); 
            RefreshTaskPane(taskPaneLiftsAndGains);
        }
        #endregion
        #endregion
    }
}
