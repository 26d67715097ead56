/*
 * Turns clicks and presses on the projector task panes into commands and parameter writes on
 * _projector. Lens, zoom and focus buttons start motion through ExecuteMouseCommand on mouse down,
 * and a mouse-up handler sends LensStop, so each press pairs with a release. Handlers that write
 * settings first copy control values into _projector properties or data arrays and then call
 * BeginWriteParameter with the matching commands, so the values must be assigned before the write.
 * Reset handlers send a reset command and then call RefreshTaskPane on the affected pane. The
 * factory and blanking resets also lock the selected view, setting busy text, a lock interval and
 * a start time before sending.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteTitanHeadWU
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		void linkSetupMemoryPresets_Clicked(object sender, EventArgs e)
		{
			// The previous pane is set before DisplayTaskPane is called, recording the setup pane
			// as the one the presets pane was opened from.
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneMemPresets);	
		}

		/// <summary>
		/// Zoom runs while the button is held; buttonZoom_MouseUp sends LensStop on release, so
		/// both zoom buttons depend on that handler being wired.
		/// </summary>
		void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteMouseCommand(ProjectorCommand.ZoomIn);
		}
		void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteMouseCommand(ProjectorCommand.ZoomOut);
		}
		/// <summary>
		/// Shared by both zoom buttons; a single LensStop ends whichever motion the mouse down
		/// started.
		/// </summary>
		void buttonZoom_MouseUp(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensStop);
		}
		void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteMouseCommand(ProjectorCommand.FocusFar);
		}
		void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteMouseCommand(ProjectorCommand.FocusNear);
		}
		/// <summary>
		/// Shared release handler for both focus buttons, ending the motion with the same LensStop
		/// used for zoom and lens shift.
		/// </summary>
		void buttonFocus_MouseUp(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensStop);
		}
		/// <summary>
		/// The step size is read from _appSettings on every click, so a changed LensNudgeSize
		/// applies to the next nudge.
		/// </summary>
		void buttonNudgeLeft_Click(object sender, System.EventArgs e)
		{
			int nudge = _appSettings.LensNudgeSize;
			_projector.SendCommand(ProjectorCommand.NudgeLeft, nudge);
		}
		void buttonNudgeRight_Click(object sender, System.EventArgs e)
		{
			int nudge = _appSettings.LensNudgeSize;
			_projector.SendCommand(ProjectorCommand.NudgeRight, nudge);
		}
		void buttonNudgeUp_Click(object sender, System.EventArgs e)
		{
			int nudge = _appSettings.LensNudgeSize;
			_projector.SendCommand(ProjectorCommand.NudgeUp, nudge);
		}
		void buttonNudgeDown_Click(object sender, System.EventArgs e)
		{
			int nudge = _appSettings.LensNudgeSize;
			_projector.SendCommand(ProjectorCommand.NudgeDown, nudge);
		}

		/// <summary>
		/// Centring goes through BeginSendCommand rather than SendCommand, unlike the lens stop and
		/// nudge buttons.
		/// </summary>
		void buttonLensCentre_Click(object sender, System.EventArgs e)
		{
			_projector.BeginSendCommand(ProjectorCommand.LensCentre, true, true);
		}
		void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteMouseCommand(ProjectorCommand.LensLeft);			
		}
		void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteMouseCommand(ProjectorCommand.LensRight);			
		}
		void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteMouseCommand(ProjectorCommand.LensUp);			
		}
		void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteMouseCommand(ProjectorCommand.LensDown);						
		}
		/// <summary>
		/// Shared release handler for the four lens shift buttons; LensStop ends the motion begun
		/// on mouse down.
		/// </summary>
		void buttonLens_MouseUp(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensStop);
		}
		/// <summary>
		/// Explicit stop, usable when motion was started without a matching mouse up.
		/// </summary>
		void buttonLensStop_Click(object sender, System.EventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensStop);
		}
		void buttonLensSettings_Click(object sender, System.EventArgs e)
		{
			_appSettings.DisplayLensSettings();
		}

		/// <summary>
		/// Each calibration is queued independently, in the order focus, zoom, centre, and only if
		/// its setting is on; with all three off, nothing is sent.
		/// </summary>
		void buttonLensCalibrate_Click(object sender, System.EventArgs e)
		{
			if (_appSettings.LensCalibrateFocus)
				_projector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
			if (_appSettings.LensCalibrateZoom)
				_projector.BeginSendCommand(ProjectorCommand.CalibrateZoom);	
			if (_appSettings.LensCalibrateCentre)
				_projector.BeginSendCommand(ProjectorCommand.LensCentre);
		}
		void buttonLensSave_Click(object sender, EventArgs e)
		{
			// The decimal control value is cast to int, which truncates toward zero (2.9 becomes
			// slot 2); the control's Minimum and Maximum bound the slot number.
			int mem = (int)nudLensMemory.Value;
			_projector.SendCommand(ProjectorCommand.LensSave, mem);
		}
		void buttonLensRecall_Click(object sender, EventArgs e)
		{
			int mem = (int)nudLensMemory.Value;
			_projector.SendCommand(ProjectorCommand.LensRecall, mem);
		}
		void buttonLensClear_Click(object sender, EventArgs e)
		{
			int mem = (int)nudLensMemory.Value;
			_projector.SendCommand(ProjectorCommand.LensMemoryClear, mem);
		}

		#region Lan
		void buttonApplyLan_Clicked(object sender, EventArgs e)
		{			
			IPAddress ipAddress;
			if (!IPAddress.TryParse(paramLanIP.Value, out ipAddress) || paramLanIP.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// The subnet mask gets the same two checks; on failure the method returns before any
			// _projector property is changed.
			if (!IPAddress.TryParse(paramLanSubnet.Value, out ipAddress) || paramLanSubnet.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Values go into _projector before BeginWriteParameter, which is handed only the
			// command list and writes the three parameters together.
			_projector.LanIP = paramLanIP.Value;
			_projector.LanSubnet = paramLanSubnet.Value;
			_projector.LanDHCP = paramLanDHCP.Value;
			ProjectorCommand[] commands = { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
			_projector.BeginWriteParameter(commands);
		}
		#endregion

		void buttonInputReSync_Clicked(object sender, EventArgs e)
		{
			ExecuteCommand(ProjectorCommand.Resync);
		}

		#region Color Match

		/// <summary>
		/// Collects the first user colour-gamut set from the controls, fills in any secondary point
		/// left at zero, and writes all fourteen values to the projector.
		/// </summary>
		void buttonSendTCGD1_Click(object sender, EventArgs e)
		{
			// Indices 0 to 7 hold green, red, blue and white x/y in the same order as the first
			// eight commands in the write list below.
			_projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
			_projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
			_projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
			_projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
			_projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
			_projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
			_projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
			_projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
			// A secondary point is derived only when either of its coordinates is zero; for
			// example, MX = 0.25 with MY = 0 triggers the calculation, and both fields are
			// overwritten.
			if (nudTCGDMX1.Value == 0 || nudTCGDMY1.Value == 0)
			{
				// The current values are passed by ref, and TCGDCalculateCMY returns the computed
				// coordinates through them.
				decimal cmyx = nudTCGDMX1.Value;
				decimal cmyy = nudTCGDMY1.Value;
				ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref cmyx, ref cmyy, TCGDSupportedColours.Cyan);
				// The result is made positive and rounded to three places away from zero (0.3125
				// becomes 0.313); assigning a value outside the NumericUpDown's Minimum..Maximum
				// throws ArgumentOutOfRangeException.
				this.nudTCGDMX1.Value = decimal.Round(Math.Abs(cmyx), 3, System.MidpointRounding.AwayFromZero);
				this.nudTCGDMY1.Value = decimal.Round(Math.Abs(cmyy), 3, System.MidpointRounding.AwayFromZero);
			}
			// Read back from the control after any recalculation, so the array holds the rounded
			// value shown to the user.
			_projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
			_projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;
			if (nudTCGDYX1.Value == 0 || nudTCGDYY1.Value == 0)
			{
				decimal cmyx = nudTCGDYX1.Value;
				decimal cmyy = nudTCGDYY1.Value;
				ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref cmyx, ref cmyy, TCGDSupportedColours.Yellow);
				this.nudTCGDYX1.Value = decimal.Round(Math.Abs(cmyx), 3, System.MidpointRounding.AwayFromZero);
				this.nudTCGDYY1.Value = decimal.Round(Math.Abs(cmyy), 3, System.MidpointRounding.AwayFromZero);
			}
			_projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
			_projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
			if (nudTCGDCX1.Value == 0 || nudTCGDCY1.Value == 0)
			{
				decimal cmyx = nudTCGDCX1.Value;
				decimal cmyy = nudTCGDCY1.Value;
				ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX1.Value, nudTCGDRY1.Value, nudTCGDBX1.Value, nudTCGDBY1.Value, nudTCGDGX1.Value, nudTCGDGY1.Value, nudTCGDWX1.Value, nudTCGDWY1.Value, ref cmyx, ref cmyy, TCGDSupportedColours.Magenta);
				this.nudTCGDCX1.Value = decimal.Round(Math.Abs(cmyx), 3, System.MidpointRounding.AwayFromZero);
				this.nudTCGDCY1.Value = decimal.Round(Math.Abs(cmyy), 3, System.MidpointRounding.AwayFromZero);
			}
			_projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
			_projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;
			// All fourteen values are written in one call, after every array slot has been filled.
			_projector.BeginWriteParameter(new ProjectorCommand[] 
					{
						ProjectorCommand.UserTCGDGX,
						ProjectorCommand.UserTCGDGY,
						ProjectorCommand.UserTCGDRX,
						ProjectorCommand.UserTCGDRY,
						ProjectorCommand.UserTCGDBX,
						ProjectorCommand.UserTCGDBY,
						ProjectorCommand.UserTCGDWX,
						ProjectorCommand.UserTCGDWY,
						ProjectorCommand.UserTCGDCX,
						ProjectorCommand.UserTCGDCY,
						ProjectorCommand.UserTCGDYX,
						ProjectorCommand.UserTCGDYY,
						ProjectorCommand.UserTCGDMX,
						ProjectorCommand.UserTCGDMY
					});
		}

		/// <summary>
		/// Same steps as buttonSendTCGD1_Click for the second set, filling Tcgd2Data and writing
		/// the commands suffixed 2.
		/// </summary>
		void buttonSendTCGD2_Click(object sender, EventArgs e)
		{
			_projector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
			_projector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
			_projector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
			_projector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
			_projector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
			_projector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
			_projector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
			_projector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;
			if (nudTCGDMX2.Value == 0 || nudTCGDMY2.Value == 0)
			{
				decimal cmyx = nudTCGDMX2.Value;
				decimal cmyy = nudTCGDMY2.Value;
				ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref cmyx, ref cmyy, TCGDSupportedColours.Cyan);
				this.nudTCGDMX2.Value = decimal.Round(Math.Abs(cmyx), 3, System.MidpointRounding.AwayFromZero);
				this.nudTCGDMY2.Value = decimal.Round(Math.Abs(cmyy), 3, System.MidpointRounding.AwayFromZero);
			}
			_projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
			_projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;

			if (nudTCGDYX2.Value == 0 || nudTCGDYY2.Value == 0)
			{
				decimal cmyx = nudTCGDYX2.Value;
				decimal cmyy = nudTCGDYY2.Value;
				ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref cmyx, ref cmyy, TCGDSupportedColours.Yellow);
				this.nudTCGDYX2.Value = decimal.Round(Math.Abs(cmyx), 3, System.MidpointRounding.AwayFromZero);
				this.nudTCGDYY2.Value = decimal.Round(Math.Abs(cmyy), 3, System.MidpointRounding.AwayFromZero);
			}
			_projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
			_projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;

			if (nudTCGDCX2.Value == 0 || nudTCGDCY2.Value == 0)
			{
				decimal cmyx = nudTCGDCX2.Value;
				decimal cmyy = nudTCGDCY2.Value;
				ColorMaxHelper.TCGDCalculateCMY(nudTCGDRX2.Value, nudTCGDRY2.Value, nudTCGDBX2.Value, nudTCGDBY2.Value, nudTCGDGX2.Value, nudTCGDGY2.Value, nudTCGDWX2.Value, nudTCGDWY2.Value, ref cmyx, ref cmyy, TCGDSupportedColours.Magenta);
				this.nudTCGDCX2.Value = decimal.Round(Math.Abs(cmyx), 3, System.MidpointRounding.AwayFromZero);
				this.nudTCGDCY2.Value = decimal.Round(Math.Abs(cmyy), 3, System.MidpointRounding.AwayFromZero);
			}
			_projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
			_projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;
			_projector.BeginWriteParameter(new ProjectorCommand[] 
					{
						ProjectorCommand.UserTCGDGX2,
						ProjectorCommand.UserTCGDGY2,
						ProjectorCommand.UserTCGDRX2,
						ProjectorCommand.UserTCGDRY2,
						ProjectorCommand.UserTCGDBX2,
						ProjectorCommand.UserTCGDBY2,
						ProjectorCommand.UserTCGDWX2,
						ProjectorCommand.UserTCGDWY2,
						ProjectorCommand.UserTCGDCX2,
						ProjectorCommand.UserTCGDCY2,
						ProjectorCommand.UserTCGDYX2,
						ProjectorCommand.UserTCGDYY2,
						ProjectorCommand.UserTCGDMX2,
						ProjectorCommand.UserTCGDMY2
					});
		}

		/// <summary>
		/// The reset is sent first, and the pane is then refreshed so its controls show the values
		/// after the reset.
		/// </summary>
		void buttonResetTCGD1_Click(object sender, EventArgs e)
		{
			ExecuteCommand(ProjectorCommand.UserTCGDReset);
			RefreshTaskPane(taskPaneColorMaxTCGD1);
		}

		void buttonResetTCGD2_Click(object sender, EventArgs e)
		{
			ExecuteCommand(ProjectorCommand.UserTCGD2Reset);
			RefreshTaskPane(taskPaneColorMaxTCGD2);
		}

		void buttonSendMCGD_Click(object sender, EventArgs e)
		{
			// Any answer other than Yes returns before McgdData is touched, so a cancelled prompt
			// leaves both the projector and the array unchanged.
			if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
										MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;
			_projector.McgdData[0] = (float)nudMCGDGX.Value;
			_projector.McgdData[1] = (float)nudMCGDGY.Value;
			_projector.McgdData[2] = (float)nudMCGDRX.Value;
			_projector.McgdData[3] = (float)nudMCGDRY.Value;
			_projector.McgdData[4] = (float)nudMCGDBX.Value;
			_projector.McgdData[5] = (float)nudMCGDBY.Value;
			_projector.McgdData[6] = (float)nudMCGDWX.Value;
			_projector.McgdData[7] = (float)nudMCGDWY.Value;
			// Only the eight primary and white coordinates are written; unlike the TCGD sets, no
			// secondary points are derived here.
			_projector.BeginWriteParameter(new ProjectorCommand[] 
			{
				ProjectorCommand.McgdGreenX,
				ProjectorCommand.McgdGreenY,
				ProjectorCommand.McgdRedX,
				ProjectorCommand.McgdRedY,
				ProjectorCommand.McgdBlueX,
				ProjectorCommand.McgdBlueY,
				ProjectorCommand.McgdWhiteX,
				ProjectorCommand.McgdWhiteY
			});
		}

		void buttonResetMCGD_Click(object sender, EventArgs e)
		{
			// Asks the same confirmation as the send button before the reset is issued.
			if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
						MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;
			ExecuteCommand(ProjectorCommand.UserMCGDReset);
			RefreshTaskPane(taskPaneColorMaxMCGD);
		}
		#endregion
		#region Manual Color Match
		void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
		{
			_projector.BeginSendCommand(ProjectorCommand.HSGReset);
			RefreshTaskPane(taskPaneManColorMatch);
		}
		#endregion
		#region Reset Defaults
		void buttonResetDefaults_Clicked(object sender, EventArgs e)
		{
			// The dialog offers Yes, No and Cancel, but only Yes proceeds.
			if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?",
				"Reset Defaults",
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				// The view is locked with busy text, a LockInterval of 300 (against 5 for the
				// blanking reset) and a start time, before the reset command is sent.
				_selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
				// Only in the FavoriteInput2Regular category is the selected panel also disabled
				// during the reset.
				if (_selectedcategory == CommandCategory.FavoriteInput2Regular)
					this.panelGroupContainer.SelectedPanel.Enabled = false;
                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
			}
		}
		#endregion
		#region Lifts & Gains
		void buttonLiftsGainsReset_Clicked(object sender, EventArgs e)
		{
			_projector.BeginSendCommand(ProjectorCommand.ColorLiftsGainsReset);
			RefreshTaskPane(taskPaneLiftsAndGains);
		}
		#endregion
		#region Geometry
		void buttonResetDigitalZoom_Click(object sender, EventArgs e)
		{
			_projector.BeginSendCommand(ProjectorCommand.DigitalZoomReset);
			RefreshTaskPane(taskPaneGeometry);
		}
		#endregion
		#region Blanking
		void buttonBlankingReset_Clicked(object sender, EventArgs e)
		{
			// Locks the view briefly, with a LockInterval of 5, before the blanking reset is sent
			// and the pane refreshed.
			_selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = DateTime.Now;

			ResetBlankingSettings();
			RefreshTaskPane(taskPaneBlanking);

		}
		/// <summary>
		/// Internal, so other code in the assembly can send the blanking reset without the view
		/// locking done by the button handler.
		/// </summary>
		internal void ResetBlankingSettings()
		{
			ExecuteCommand(ProjectorCommand.BlankingReset);
		}
		#endregion
		#region Infrared
		void buttonInfraredReset_Clicked(object sender, EventArgs e)
		{
			_projector.BeginSendCommand(ProjectorCommand.IrReset);
			RefreshTaskPane(taskPaneIR);
		}
		#endregion
		#region Memory Presets
		void buttonRecallPreset_Clicked(object sender, EventArgs e)
		{
			// Load uses _projector.RecallPreset, which ParamMemoryPreset_ValueChanged sets, so
			// recall acts on the last preset selected in the control.
			_projector.BeginWriteParameter(ProjectorCommand.Load);
		}

		void ParamMemoryPreset_ValueChanged(object sender, EventArgs e)
		{
			// Selecting the Default preset disables saving; any other preset enables it.
			_projector.RecallPreset = (MemoryPreset)this.paramMemoryPreset.Value;
			this.buttonSavePreset.Enabled = (_projector.RecallPreset != MemoryPreset.Default);
		}

		void buttonSavePreset_Clicked(object sender, EventArgs e)
		{
			// SavePreset is taken from the control at click time and assigned before the Save
			// write reads it.
			_projector.SavePreset = (MemoryPreset)this.paramMemoryPreset.Value;
			_projector.BeginWriteParameter(ProjectorCommand.Save);
		}

		#endregion
		#region Error Information
		/// <summary>
		/// Clears the error record on the projector, then refreshes the pane so the cleared state
		/// is shown.
		/// </summary>
		void paramResetErrorInfo_Clicked(object sender, EventArgs e)
		{
			_projector.BeginSendCommand(ProjectorCommand.ErrorReset);
			RefreshTaskPane(taskPaneErrorInformation);
		}
		#endregion
	}
}
