/*
 * Handles the clicks on the projector control panel's navigation links and buttons. Each link
 * shows one task pane through DisplayTaskPane, and a link that opens a sub-page from another page
 * first records that parent pane in _previousTaskPane. Most buttons copy values from the pane's
 * controls into the shared _selectedProjector object, then call BeginWriteParameter with the
 * commands whose values were just set, so a property must be assigned before its command is
 * written. Reset buttons either lock _selectedView with a busy text, lock interval and time stamp
 * before resetting, or just send a command, and most then refresh the pane they affect.
 */
namespace DRATEREX.Projector.Model.EVisionLaserWQ120
{
	using System;
	using System.Net;
	using System.Windows.Forms;
	using DRATEREX.Tools;
	using DRATEREX.Controls;
	using System.Collections.Generic;
	using System.Diagnostics;

	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
        #region Link Clicked Event Handlers
        /// <summary>
        /// The VGA setup page opened from the Input page records taskPaneInput as its parent; the
        /// same pane opened from Image records taskPaneImage instead.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
		{
            _previousTaskPane = this.taskPaneInput;
            DisplayTaskPane(this.taskPaneVGASetup);
        }
        /// <summary>
        /// Top-level links like this one leave _previousTaskPane unchanged, so it keeps whatever
        /// parent an earlier sub-page link stored.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneInput);
        }
        private void linkLens_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneLens);
        }
        private void linkImage_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(this.taskPaneImage);
        }
        private void linkColor_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(this.taskPaneColor);
        }
        private void linkColorMax_Clicked(object sender, System.EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneColorMax);
        }
        private void linkColorColorMax_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = this.taskPaneColor;
            DisplayTaskPane(this.taskPaneColorMax);
        }
        private void linkGeometry_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(this.taskPaneGeometry);
        }
        private void linkSizePosition_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(this.taskPaneSizePos);
        }
        private void linkWarpMode_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(this.taskPaneWarp);
        }
        private void linkVideoFilters_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(this.taskPaneVideoFilters);
        }
        private void linkEdgeBlend_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(this.taskPaneEB);
        }
        private void linkLamps_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(this.taskPaneLaser);
        }
        private void linkInformation_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(this.taskPaneInformation);
        }
        /// <summary>
        /// Opens the same pane as linkInputVGASetup_Clicked and linkImageVGASetup_Clicked but sets
        /// no parent, so _previousTaskPane still holds the last one stored.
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
        /// <summary>
        /// Opens the same warp pane as linkWarpMode_Clicked, but records Geometry as its parent
        /// first.
        /// </summary>
        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneGeometry;
            DisplayTaskPane(this.taskPaneWarp);
        }
        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPane3D);
        }
        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneImage;
            DisplayTaskPane(this.taskPaneVideoFilters);
        }
        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneImage;
            DisplayTaskPane(this.taskPaneVGASetup);
        }
        /// <summary>
        /// The size and position pane has three entry points: here with Geometry as parent,
        /// linkSizeAndPosition_Clicked with Image as parent, and linkSizePosition_Clicked with
        /// none.
        /// </summary>
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneGeometry;
            DisplayTaskPane(this.taskPaneSizePos);
        }
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneGeometry;
            DisplayTaskPane(this.taskPaneBlanking);
        }
        private void linkMemoryPresets_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPanePresets);
        }
        private void linkSetupInfrared_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(this.taskPaneIR);
        }
        private void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPanePIP);
        }
        private void linkSystemInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneInformation;
            DisplayTaskPane(this.taskPaneSystemInformation);
        }
        private void linkThermalInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneInformation;
            DisplayTaskPane(this.taskPaneThermalInformation);
        }
        private void linkErrorInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneInformation;
            DisplayTaskPane(this.taskPaneErrorInformation);
        }
        private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneColor;
            DisplayTaskPane(this.taskPaneManualColorMatching);
        }
        private void linkSetupPowerSetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(this.taskPanePower);
        }
        private void linkSetupClockSetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(this.taskPaneClockAdjust);
        }
        /// <summary>
        /// Same target as linkGeometrySizePos_Clicked, but records the Image pane as the parent.
        /// </summary>
        private void linkSizeAndPosition_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneImage;
            DisplayTaskPane(this.taskPaneSizePos);
        }
        private void linkColorLiftsAndGains_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneColor;
            DisplayTaskPane(this.taskPaneLiftsAndGains);
        }
        /// <summary>
        /// The three gamut sub-pages (MCGD, TCGD1, TCGD2) all record ColorMax as their parent.
        /// ColorMax itself can be reached from Color, which records Color as its parent.
        /// </summary>
        private void linkColorMaxMCGD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneColorMax;
            DisplayTaskPane(this.taskPaneColorMaxMCGD);
        }
        private void linkColorMaxTCGD1_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneColorMax;
            DisplayTaskPane(this.taskPaneColorMaxTCGD1);
        }
        private void linkColorMaxTCGD2_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneColorMax;
            DisplayTaskPane(this.taskPaneColorMaxTCGD2);
        }



        #endregion

        #region Button Click Event Handlers
		#region Lens

		#region FocusZoom
		/// <summary>
		/// Zoom, focus and lens-shift buttons act on MouseDown instead of Click, so the command
		/// goes through ExecuteMouseCommand when the button is pressed.
		/// </summary>
		private void buttonZoomIn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            ExecuteMouseCommand(ProjectorCommand.ZoomIn);
		}
		private void buttonZoomOut_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            ExecuteMouseCommand(ProjectorCommand.ZoomOut);
		}
		private void buttonFocusNear_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            ExecuteMouseCommand(ProjectorCommand.FocusNear);
		}
		private void buttonFocusFar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            ExecuteMouseCommand(ProjectorCommand.FocusFar);
        }
		#endregion

		#region Lens Position
		/// <summary>
		/// Centring is a plain click and goes straight to BeginSendCommand with its two flags,
		/// unlike the directional buttons, which use ExecuteMouseCommand.
		/// </summary>
		private void buttonLensCentre_Click(object sender, EventArgs e)
		{
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter, true, false);
		}
        private void buttonLensUp_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensUp);
        }
        private void buttonLensLeft_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensLeft);
        }
        private void buttonLensRight_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensRight);
        }
        private void buttonLensDown_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensDown);
        }

        #endregion


		#endregion

		/// <summary>
		/// Checks the typed addresses, stores all seven LAN fields on the projector object, then
		/// writes four of them in one call.
		/// </summary>
		private void buttonApplyLan_Clicked(object sender, System.EventArgs e)
		{
			// Validate legal IP addresses.
			IPAddress address;

			// IP and subnet are required: an empty or unparsable value, such as "abc", shows an
			// error and returns before anything is stored.
			if (!IPAddress.TryParse(this.paramLanIP.Value, out address) || this.paramLanIP.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (!IPAddress.TryParse(this.paramLanSubnet.Value, out address) || this.paramLanSubnet.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// The gateway may be left blank. A value that is empty after trimming skips the parse,
			// so "" passes, while "abc" fails and returns. DNS is checked the same way.
			if ((this.paramLanGateway.Value.Trim().Length > 0) && (!IPAddress.TryParse(this.paramLanGateway.Value, out address) || this.paramLanGateway.Value.Split('.').Length != 4))
			{
				MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if ((this.paramLanDNS.Value.Trim().Length > 0) && !IPAddress.TryParse(this.paramLanDNS.Value, out address))
			{
				MessageBox.Show("Lan DNS is invalid, please re-enter.", "Error",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// Assignment happens only after all checks pass, so a failed check leaves the
			// projector object's LAN values untouched.
			_selectedProjector.LanIP = this.paramLanIP.Value;
			_selectedProjector.LanSubnet = this.paramLanSubnet.Value;
			_selectedProjector.LanGateway = this.paramLanGateway.Value;
			_selectedProjector.LanDNS = this.paramLanDNS.Value;
            _selectedProjector.LanMac = this.paramLanMac.Value;
            _selectedProjector.LanDHCP = this.paramLanDHCP.Value;
            _selectedProjector.LanAmxControl = this.paramLanAmxControl.Value;

            // Only IP, subnet, gateway and DNS are put in the write list. MAC, DHCP and AMX
            // control are stored on the object here but are not in this write.
            List<ProjectorCommand> queryCommands = new List<ProjectorCommand>();

			queryCommands.Add(ProjectorCommand.LanIP);
			queryCommands.Add(ProjectorCommand.LanSubnet);
			queryCommands.Add(ProjectorCommand.LanGateway);
			queryCommands.Add(ProjectorCommand.LanDNS);

			_selectedProjector.BeginWriteParameter(queryCommands.ToArray());
		}
        /// <summary>
        /// Asks for confirmation, sets the colour mode to ColorMax, fills McgdData from the eight
        /// spin boxes and writes them.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Warn before sending changes to projector.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;

            // Switch to ColorMax mode.
            _selectedProjector.ColorMode = ColorMode.ColorMax;
            // The colour mode write is requested before the gamut values are loaded and written.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.ColorMode);

            // Load mcgd data from controls.
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            // McgdData is laid out as x,y pairs in the order green, red, blue, white, at indices
            // 0-1, 2-3, 4-5 and 6-7. The decimal spin box values are cast to float.
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;

            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;

            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;

            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;

            // The command order matches the McgdData index order, so entry n of this array names
            // the value stored at McgdData[n].
            _selectedProjector.BeginWriteParameter(new ProjectorCommand[]
            { 
                ProjectorCommand.UserMCGDGX,
                ProjectorCommand.UserMCGDGY,

                ProjectorCommand.UserMCGDRX,
                ProjectorCommand.UserMCGDRY,

                ProjectorCommand.UserMCGDBX,
                ProjectorCommand.UserMCGDBY,

                ProjectorCommand.UserMCGDWX,
                ProjectorCommand.UserMCGDWY
            });
        }
        /// <summary>
        /// Uses the same confirmation as sending, then resets the user MCGD and refreshes the MCGD
        /// pane. Answering anything but Yes returns without sending.
        /// </summary>
        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            // Warn before sending changes to projector.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;

            this.ExecuteCommand(ProjectorCommand.UserMCGDReset);
            RefreshTaskPane(this.taskPaneColorMaxMCGD);
        }
        /// <summary>
        /// Unlike the MCGD send, the TCGD1 send has no confirmation and does not change the colour
        /// mode first.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // Load tcgd data from controls.
            _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            // Tcgd1Data holds fourteen values as x,y pairs: green 0-1, red 2-3, blue 4-5, white
            // 6-7, then M 8-9, Y 10-11 and C 12-13, as named by the spin boxes.
            _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;

            _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;

            _selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;

            _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;

            _selectedProjector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _selectedProjector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;

            _selectedProjector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _selectedProjector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;

            _selectedProjector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _selectedProjector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

            // The fourteen commands follow the same order as Tcgd1Data, pair by pair.
            _selectedProjector.BeginWriteParameter(new ProjectorCommand[]
            { 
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
            });
        }
        /// <summary>
        /// Resets TCGD1 without confirmation and refreshes only the TCGD1 pane.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            this.ExecuteCommand(ProjectorCommand.UserTCGDReset);
            RefreshTaskPane(this.taskPaneColorMaxTCGD1);
        }
        /// <summary>
        /// Same as btnSendTCGD1_Click, but it fills Tcgd2Data from the "2" spin boxes and writes
        /// the commands ending in 2.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            // Load tcgd data from controls.
            _selectedProjector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            // Index layout matches Tcgd1Data: G, R, B, W, M, Y, C as x,y pairs at indices 0
            // through 13.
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

            _selectedProjector.BeginWriteParameter(new ProjectorCommand[]
            { 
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
            });
        }
        /// <summary>
        /// Resets TCGD2 without confirmation and refreshes only the TCGD2 pane.
        /// </summary>
        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            this.ExecuteCommand(ProjectorCommand.UserTCGD2Reset);
            RefreshTaskPane(this.taskPaneColorMaxTCGD2);
        }

		/// <summary>
		/// The dialog offers Yes, No and Cancel. Only Yes does anything, so No and Cancel both
		/// leave the projector as it is.
		/// </summary>
		private void buttonResetDefaults_Clicked(object sender, EventArgs e)
		{
			DialogResult result = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?",
				"Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

			if (result == DialogResult.Yes)
			{
				// The view is locked with a busy text, a lock interval and the current time before
				// the reset is sent. 300 is by far the longest interval of the resets here; warp
				// uses 7, edge blend 6 and blanking 5.
				_selectedView.BusyText = "Factory reset...";
				_selectedView.Locked = true;
				_selectedView.LockInterval = 300;
				_selectedView.TimeStamp = DateTime.Now;

				_selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
                // LanStandby is set on the projector object only. No write for it is requested
                // here.
                _selectedProjector.LanStandby = true;
				this.RefreshTaskPane(taskPaneSetup);
			}
		}
		/// <summary>
		/// Resets warp without asking for confirmation. The lock is set up first, then the reset
		/// runs, then the warp controls are updated and the pane refreshed.
		/// </summary>
		private void buttonResetWarp_Clicked(object sender, EventArgs e)
		{
            _selectedView.BusyText = "Warp reset...";
			_selectedView.Locked = true;
			_selectedView.TimeStamp = DateTime.Now;
			_selectedView.LockInterval = 7;

			// Warp and edge blend resets both call UpdateTaskPaneUI for their category before
			// refreshing their pane.
			this.ResetWarpSettings(true);
            this.UpdateTaskPaneUI(CommandCategory.Warp);
			this.RefreshTaskPane(taskPaneWarp);
		}
        /// <summary>
        /// Same lock pattern with an interval of 5. Unlike warp and edge blend, this reset does not
        /// call UpdateTaskPaneUI before refreshing.
        /// </summary>
        private void buttonBlankingReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = DateTime.Now;

            this.ResetBlankingSettings();
            this.RefreshTaskPane(taskPaneBlanking);
        }
        /// <summary>
        /// Resync only sends the command; no pane is refreshed afterwards.
        /// </summary>
        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            this.ExecuteCommand(ProjectorCommand.Resync);
        }
        /// <summary>
        /// Locks the view with an interval of 6, resets the edge blend settings, updates the edge
        /// blend controls, then refreshes the pane.
        /// </summary>
        private void buttonEBReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "EdgeBlend reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 6;
            _selectedView.TimeStamp = DateTime.Now;

            this.ResetEdgeBlendSettings();
            this.UpdateTaskPaneUI(CommandCategory.EdgeBlend);
            this.RefreshTaskPane(this.taskPaneEB);
        }

		/// <summary>
		/// Recall and save share the paramMemoryPreset selector. Its value is cast to MemoryPreset
		/// and stored in RecallPreset or SavePreset before the matching command is written.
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
		/// <summary>
		/// The lens memory slot comes from nudLensMemory. The explicit decimal-to-int cast drops
		/// any fraction, so 2.7 would become slot 2.
		/// </summary>
		private void buttonLensSave_Click(object sender, EventArgs e)
		{
			int memoryNumber = (int)this.nudLensMemory.Value;
			_selectedProjector.BeginSendCommand(ProjectorCommand.LensSaveShort, memoryNumber);
		}
		/// <summary>
		/// Recall passes the same two extra flags (true, false) as lens centring; save and clear
		/// pass only the slot number.
		/// </summary>
		private void buttonLensRecall_Click(object sender, EventArgs e)
		{
			int memoryNumber = (int)this.nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensRecallShort, memoryNumber, true, false);
		}
		private void buttonLensClear_Click(object sender, EventArgs e)
		{
			int memoryNumber = (int)this.nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensClear, memoryNumber);
		}
        /// <summary>
        /// Each reset below sends one command, then refreshes the pane that shows the affected
        /// settings.
        /// </summary>
        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ResetDigitalZoomLong);
            this.RefreshTaskPane(this.taskPaneGeometry);
        }
        private void buttonResetNoiseReduction_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ResetNoiseReduction);
            this.RefreshTaskPane(this.taskPaneVideoFilters);
        }
        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ResetIRCode);
            this.RefreshTaskPane(this.taskPaneIR);
        }
        /// <summary>
        /// The swap only sends a command; no pane is refreshed here.
        /// </summary>
        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.PipSwap);
        }
        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.HSGReset);
            this.RefreshTaskPane(this.taskPaneManualColorMatching);
        }
        /// <summary>
        /// The two buttons send one increment or decrement for all edge blend BLU values, then
        /// refresh the edge blend pane.
        /// </summary>
        private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.EdgeBlendBLUAllIncrement);
            this.RefreshTaskPane(this.taskPaneEB);
        }
        private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.EdgeBlendBLUAllDecrement);
            this.RefreshTaskPane(this.taskPaneEB);
        }
        /// <summary>
        /// Sends the lifts and gains reset, then refreshes the lifts and gains pane.
        /// </summary>
        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ColorLiftsGainsReset);
            this.RefreshTaskPane(this.taskPaneLiftsAndGains);
        }
		#endregion
	}
}
