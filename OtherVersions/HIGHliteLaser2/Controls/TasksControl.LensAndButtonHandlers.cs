/*
 * Turns operator clicks in the task panes into writes and commands on the selected projector,
 * through the _selectedProjector and _selectedView fields that these handlers share. Value-based
 * actions copy control values into properties on _selectedProjector, then call BeginWriteParameter
 * with the matching ProjectorParameter keys, so each property must be assigned before its key is
 * written. Parameterless actions go through BeginSendCommand or ExecuteCommand. Most resets then
 * call RefreshTaskPane on the affected pane. Long resets first lock _selectedView with a busy
 * text, a lock interval and the current time.
 */
#region Using Directives

using System;
using System.Net;
using System.Windows.Forms;

using DRATEREX.Shared;
using DRATEREX.Projector;
using DRATEREX.Projector.HighLiteLaser2;

#endregion

namespace DRATEREX.Controls.HighLiteLaser2
{
    #region TasksControl

    public partial class TasksControl : System.Windows.Forms.UserControl, DRATEREX.Shared.ITasksControl
    {
        #region buttonFocusNear Events

        /// <summary>
        /// Focus and lens-shift buttons act on MouseDown rather than Click, so the command goes out
        /// when the button is pressed. Every press is routed through ExecuteMouseCommand with its
        /// own direction.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ManualLensFocusNear);
        }

        #endregion

        #region buttonFocusFar Events

        private void buttonFocusFar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ManualLensFocusFar);
        }

        #endregion

        #region buttonLensCentre Events

        /// <summary>
        /// Centring is a single Click action, so it calls BeginSendCommand directly instead of
        /// ExecuteMouseCommand.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ManualLensCentre);
        }

        #endregion

        #region buttonLensUp Events

		private void buttonLensUp_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ManualLensUp);
        }

        #endregion

        #region buttonLensLeft

        private void buttonLensLeft_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ManualLensLeft);
        }

        #endregion

        #region buttonLensRight Events

        private void buttonLensRight_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ManualLensRight);
        }

        #endregion

        #region buttonLensDown Events

        private void buttonLensDown_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ManualLensDown);
        }

        #endregion

        #region buttonLanApply Events

        /// <summary>
        /// All three address checks run before any property is assigned. If any check fails, the
        /// handler shows a warning and returns, and neither _selectedProjector nor the projector is
        /// changed.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {            
            IPAddress  ipTemp;

            // ipTemp is only a required out target. The parsed address is discarded, and the
            // original text is what gets stored.
            if (!IPAddress.TryParse(paramLanIP.Value, out ipTemp))
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!IPAddress.TryParse(paramLanSubnet.Value, out ipTemp))
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The gateway may be left blank or whitespace-only and is then stored as entered. When
            // it has any other content, it must parse like the IP and subnet.
            if (paramLanGateway.Value.Trim().Length > 0 && !IPAddress.TryParse(paramLanGateway.Value, out ipTemp))
            {
                MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

			// DNS, MAC, DHCP and AMX control are not checked here and are copied exactly as the
			// controls hold them.
			_selectedProjector.LanIP = paramLanIP.Value;
			_selectedProjector.LanSubnet = paramLanSubnet.Value;
			_selectedProjector.LanGateway = paramLanGateway.Value;
			_selectedProjector.LanDNS = paramLanDNS.Value;
            _selectedProjector.LanMac = paramLanMac.Value;
			_selectedProjector.LanDHCP = paramLanDHCP.Value;
			_selectedProjector.LanAmxControl = paramLanAmxControl.Value;

			// These keys must stay in step with the seven assignments above, because
			// BeginWriteParameter is given only keys and writes whatever the properties hold. A
			// property set without its key, or a key without its property, would be left out or
			// sent stale.
			var parms = new []
			{
				ProjectorParameter.LanIP,
				ProjectorParameter.LanSubnet,
				ProjectorParameter.LanGateway,
				ProjectorParameter.LanDns,
				ProjectorParameter.LanMac,
                ProjectorParameter.LanDhcp,
                ProjectorParameter.LanAmxControl
			};

			_selectedProjector.BeginWriteParameter(parms);
        }

        #endregion
        #region btnSendMCGD Events

        /// <summary>
        /// Sending MCGD first switches the colour mode to ColorMax and writes that single
        /// parameter, then writes the eight gamut coordinates as a second batch.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the projector and McgdData untouched.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            _selectedProjector.ColorMode = ColorMode.ColorMax;
            _selectedProjector.BeginWriteParameter(ProjectorParameter.ColorMaxColorMode);

            // McgdData slots run in pairs G, R, B, W, with x at the even index and y at the odd
            // index; for example, slot 4 is Bx and slot 5 is By. The decimal spinner values are
            // narrowed to float.
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;

            // The key order matches the McgdData slot order above (Gx, Gy, Rx, Ry, Bx, By, Wx,
            // Wy). Any new slot needs a key added in the same place.
            var parms = new[]
            {
                ProjectorParameter.ColorMaxMcgdGx,
                ProjectorParameter.ColorMaxMcgdGy,
                ProjectorParameter.ColorMaxMcgdRx,
                ProjectorParameter.ColorMaxMcgdRy,
                ProjectorParameter.ColorMaxMcgdBx,
                ProjectorParameter.ColorMaxMcgdBy,
                ProjectorParameter.ColorMaxMcgdWx,
                ProjectorParameter.ColorMaxMcgdWy
            };

            _selectedProjector.BeginWriteParameter(parms);
        }
        #endregion
        #region btnResetMCGD Events

        /// <summary>
        /// Uses the same confirmation as Send. After ExecuteCommand, the MCGD pane is refreshed so
        /// its spinners can show the projector's values again.
        /// </summary>
        private void btnResetMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            ExecuteCommand(ProjectorCommand.ColorMaxResetMcgd);
            RefreshTaskPane(taskPaneColorMaxMCGD);
        }

        #endregion
        #region btnSendTCGD1 Events

        /// <summary>
        /// No confirmation is asked here, unlike MCGD. The 14 Tcgd1Data slots hold x,y pairs in the
        /// order G, R, B, W, M, Y, C, so slot 8 is Mx and slot 13 is Cy.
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
            _selectedProjector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _selectedProjector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;
            _selectedProjector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _selectedProjector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
            _selectedProjector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _selectedProjector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

			// This key list follows the same 0–13 slot order as the assignments above and must
			// stay aligned with them.
			_selectedProjector.BeginWriteParameter(new[]
			{
				ProjectorParameter.ColorMaxTcgdGx1,
				ProjectorParameter.ColorMaxTcgdGy1,
				ProjectorParameter.ColorMaxTcgdRx1,
				ProjectorParameter.ColorMaxTcgdRy1,
				ProjectorParameter.ColorMaxTcgdBx1,
				ProjectorParameter.ColorMaxTcgdBy1,
				ProjectorParameter.ColorMaxTcgdWx1,
				ProjectorParameter.ColorMaxTcgdWy1,
				ProjectorParameter.ColorMaxTcgdMx1,
				ProjectorParameter.ColorMaxTcgdMy1,
				ProjectorParameter.ColorMaxTcgdYx1,
				ProjectorParameter.ColorMaxTcgdYy1,
				ProjectorParameter.ColorMaxTcgdCx1,
				ProjectorParameter.ColorMaxTcgdCy1,
			});
         }

		#endregion
        #region btnResetTCGD1 Events

        /// <summary>
        /// Resets TCGD set 1 on the projector, then refreshes only that set's pane. Set 2 keeps its
        /// values.
        /// </summary>
        private void btnResetTCGD1_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.ColorMaxResetTcgd1);
            RefreshTaskPane(taskPaneColorMaxTCGD1);
        }

        #endregion
        #region btnSendTCGD2 Events

        /// <summary>
        /// Identical to the TCGD1 handler but works on Tcgd2Data and the set-2 spinners and keys. A
        /// change to the layout of one set has to be made in both.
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
            _selectedProjector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _selectedProjector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;
            _selectedProjector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _selectedProjector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
            _selectedProjector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _selectedProjector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

			_selectedProjector.BeginWriteParameter(new[]
			{
				ProjectorParameter.ColorMaxTcgdGx2,
				ProjectorParameter.ColorMaxTcgdGy2,
				ProjectorParameter.ColorMaxTcgdRx2,
				ProjectorParameter.ColorMaxTcgdRy2,
				ProjectorParameter.ColorMaxTcgdBx2,
				ProjectorParameter.ColorMaxTcgdBy2,
				ProjectorParameter.ColorMaxTcgdWx2,
				ProjectorParameter.ColorMaxTcgdWy2,
				ProjectorParameter.ColorMaxTcgdMx2,
				ProjectorParameter.ColorMaxTcgdMy2,
				ProjectorParameter.ColorMaxTcgdYx2,
				ProjectorParameter.ColorMaxTcgdYy2,
				ProjectorParameter.ColorMaxTcgdCx2,
				ProjectorParameter.ColorMaxTcgdCy2,
			});
		}

		#endregion
        #region btnResetTCGD2 Events

        /// <summary>
        /// Resets TCGD set 2 and refreshes its pane, leaving set 1 alone.
        /// </summary>
        private void btnResetTCGD2_Click(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.ColorMaxResetTcgd2);
            RefreshTaskPane(taskPaneColorMaxTCGD2);
        }

        #endregion

        #region buttonResetDefaults Events

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // Only Yes proceeds. No and Cancel, and closing the box, all skip the reset.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The view is locked with a busy text, a LockInterval of 12 and the current time
                // as TimeStamp before the command is sent.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 12;
                _selectedView.TimeStamp = DateTime.Now;
                _selectedProjector.BeginSendCommand(ProjectorCommand.DatabaseResetAll);
                // LanStandby is set on the local object right after DatabaseResetAll is requested.
                // It is not read back from the projector.
                _selectedProjector.LanStandby = true;
                RefreshTaskPane(taskPaneSetup);
            }
        }

        #endregion

        #region buttonResetWarp Events

        /// <summary>
        /// Locks the view with LockInterval 7, resets the warp settings, then calls
        /// UpdateTaskPaneUI for the Warp category before refreshing the warp pane.
        /// </summary>
        private void buttonResetWarp_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.TimeStamp = DateTime.Now;
            _selectedView.LockInterval = 7;
            ResetWarpSettings(true);
            UpdateTaskPaneUI(ProjectorParameterCategory.Warp);
            RefreshTaskPane(taskPaneWarp);
        }

        #endregion

        #region buttonBlankingReset Events

        /// <summary>
        /// Uses a LockInterval of 5. Unlike the warp and edge-blend resets, it calls
        /// ResetBlankingSettings without an UpdateTaskPaneUI step, and only the blanking pane is
        /// refreshed.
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

        #endregion

        #region buttonInputReSync Events

        /// <summary>
        /// Sends the 3G-SDI reset through ExecuteCommand. No pane is refreshed afterwards.
        /// </summary>
        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.ThreeGSdiReset);
        }

        #endregion

        #region buttonEBReset Events

        /// <summary>
        /// Follows the same lock, reset, update and refresh order as the warp reset, with
        /// LockInterval 6 and the EdgeBlend category.
        /// </summary>
        private void buttonEBReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "EdgeBlend reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 6;
            _selectedView.TimeStamp = DateTime.Now;
            ResetEdgeBlendSettings();
            UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
            RefreshTaskPane(taskPaneEB);
        }

        #endregion

        /// <summary>
        /// Recall and Save share the paramMemoryPreset selector. Each handler only sets its own
        /// property, RecallPreset or SavePreset, and writes that single parameter.
        /// </summary>
        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            // The selector's Value is cast straight to MemoryPreset, so whatever the control holds
            // becomes the preset number.
            _selectedProjector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorParameter.RecallPreset);
        }

        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorParameter.SavePreset);
        }

        #region buttonLensMemorySave Events
        /// <summary>
        /// The lens memory slot comes from nudLensMemory. The cast from decimal to int truncates
        /// toward zero, so 2.7 becomes 2. The slot is passed as the command argument.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(ProjectorCommand.ManualLensQsMemorySave, memory);
        }
        #endregion
        #region buttonLensMemoryRecall Events

        /// <summary>
        /// Uses the same slot spinner as Save, so the slot shown is the one recalled.
        /// </summary>
        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(ProjectorCommand.ManualLensQsMemoryRecall, memory);
        }

        #endregion
        #region buttonLensMemoryReset Events

        /// <summary>
        /// Clears the lens memory slot selected in nudLensMemory, using the same int truncation as
        /// Save and Recall.
        /// </summary>
        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            int memory = (int)nudLensMemory.Value;
            _selectedProjector.BeginSendCommand(ProjectorCommand.ManualLensQsMemoryReset, memory);
        }

        #endregion

        #region buttonResetDigitalZoom Events

        /// <summary>
        /// Sends the digital zoom reset, then refreshes the geometry pane so it can pick up the
        /// reset values.
        /// </summary>
        private void buttonResetDigitalZoom_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.GeometryDigitalZoomReset);
            RefreshTaskPane(taskPaneGeometry);
        }

        #endregion

        #region buttonResetNoiseReduction Events

        /// <summary>
        /// Resets the noise-reduction filter and refreshes the video filter pane.
        /// </summary>
        private void buttonResetNoiseReduction_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.VideoProcVideoTrNrReset);
            RefreshTaskPane(taskPaneVideoFilters);
        }

        #endregion

        #region buttonInfraredReset Events

        /// <summary>
        /// Resets the infrared settings and refreshes the IR pane.
        /// </summary>
        private void buttonInfraredReset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.InfraredReset);
            RefreshTaskPane(taskPaneIR);
        }

        #endregion

        #region buttonPipSwap Events

        /// <summary>
        /// Swaps the picture-in-picture sources. No pane is refreshed afterwards.
        /// </summary>
        private void buttonPIPSwap_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.PipSwap);
        }

        #endregion

        #region buttonResetManualColorMatch Events

        /// <summary>
        /// Resets manual colour matching and refreshes its pane.
        /// </summary>
        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.ColorManagementMatchingReset);
            RefreshTaskPane(taskPaneManualColorMatching);
        }

        #endregion

        #region buttonEdgeBlendBluIncAll Events

        /// <summary>
        /// The increase-all and decrease-all buttons each send one command and then refresh the
        /// edge-blend pane. They do not lock the view.
        /// </summary>
        private void buttonEdgeBlendBluIncAll_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.EdgeBlendEdgeBluIncAll);
            RefreshTaskPane(taskPaneEB);
        }

        #endregion

        #region buttonEdgeBlendBluDecAll Events

		private void buttonEdgeBlendBluDecAll_Click(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.EdgeBlendEdgeBluDecAll);
            RefreshTaskPane(taskPaneEB);
        }

        #endregion

        #region buttonLiftsGainsReset Events

        /// <summary>
        /// Resets all lifts and gains in one command, then refreshes the lifts-and-gains pane.
        /// </summary>
        private void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.LngAllReset);
            RefreshTaskPane(taskPaneLiftsAndGains);
        }

        #endregion
    }

    #endregion
}
