namespace DRATEREX.Projector.Model.Insight2KHead
{
    using System;
    using System.Windows.Forms;
	using DRATEREX.Controls;
	using DRATEREX.Tools;

	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Event Handlers

		private void linkColorMax_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneColorMax);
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

		private void buttonAutoVGA_Clicked(object sender, EventArgs e)
		{
			this._selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
		}

		private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
		}

		private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
		}

		private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.FocusFar);
		}

		private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.FocusNear);
		}

		private void buttonFocusStop_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonZoomStop_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonZoomCalibrate_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
		}

		private void buttonFocusCalibrate_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
		}

		private void buttonNudgeUp_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
		}

		private void buttonNudgeLeft_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
		}

		private void buttonNudgeRight_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
		}

		private void buttonNudgeDown_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
		}

		private void buttonLensCentre_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensCentre);
		}

		private void buttonLensStop_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
		}

		private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
		}

		private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
		}

		private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
		}

		private void buttonLensMoveStop_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensLeft_MouseUp(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensRight_MouseUp(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensDown_MouseUp(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensSettings_Click(object sender, EventArgs e)
		{
			this._appSettings.DisplayLensSettings();
		}

		private void buttonLensCalibrate_Click(object sender, EventArgs e)
		{
			if ( _appSettings.LensCalibrateFocus ) this._selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
			if ( _appSettings.LensCalibrateZoom ) this._selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
			if ( _appSettings.LensCalibrateCentre ) this._selectedProjector.BeginSendCommand(ProjectorCommand.LensCentre);
		}

		private void buttonLensSave_Click(object sender, EventArgs e)
		{
			int i = (int)nudLensMemory.Value;
			this._selectedProjector.SendCommand(ProjectorCommand.LensSave, i);
		}

		private void buttonLensRecall_Click(object sender, EventArgs e)
		{
			int memory = (int)nudLensMemory.Value;
			this._selectedProjector.SendCommand(ProjectorCommand.LensRecall, memory);
		}

		private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
		{
			{
				var parameters = new System.Collections.Generic.List<ProjectorCommand>();
				if (this._selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
				{
					this._selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
					parameters.Add(ProjectorCommand.ArrayHeight);
				}
				if (this._selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
				{
					this._selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
					parameters.Add(ProjectorCommand.ArrayWidth);
				}
				if (this._selectedProjector.ArrayHSet != paramEBHPosition.Value)
				{
					this._selectedProjector.ArrayHSet = paramEBHPosition.Value;
					parameters.Add(ProjectorCommand.ArrayHSet);
				}
				if (this._selectedProjector.ArrayVSet != paramEBVPosition.Value)
				{
					this._selectedProjector.ArrayVSet = paramEBVPosition.Value;
					parameters.Add(ProjectorCommand.ArrayVSet);
				}

				if (parameters.Count > 0)
				{
					this._selectedProjector.SendCommand(ProjectorCommand.ChangeParametersCommand, "on");
					this._selectedProjector.BeginWriteParameter(parameters.ToArray());
					this._selectedProjector.SendCommand(ProjectorCommand.ChangeParametersCommand, "off");
				}
			}
		}

		private void buttonApplyLan_Clicked(object sender, EventArgs e)
		{
			System.Net.IPAddress ip;
			if (!System.Net.IPAddress.TryParse(paramLanIP.Value, out ip) || paramLanIP.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else if (!System.Net.IPAddress.TryParse(paramLanSubnet.Value, out ip) || paramLanSubnet.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				this._selectedProjector.LanIP = paramLanIP.Value;
				this._selectedProjector.LanSubnet = paramLanSubnet.Value;
				this._selectedProjector.LanDHCP = paramLanDHCP.Value;

				ProjectorCommand[] cmds = { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
				this._selectedProjector.BeginWriteParameter(cmds);
			}
		}

		private void buttonApplyControl_Clicked(object sender, EventArgs e)
		{
			System.Net.IPAddress ip;
			if (!System.Net.IPAddress.TryParse(paramControlIP.Value, out ip))
			{
				MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else if (!System.Net.IPAddress.TryParse(paramControlSubnet.Value, out ip))
			{
				MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				this._selectedProjector.ControlIP = paramControlIP.Value;
				this._selectedProjector.ControlSubnet = paramControlSubnet.Value;
				this._selectedProjector.ControlDHCP = paramControlDHCP.Value;

				ProjectorCommand[] cmds = { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
				this._selectedProjector.BeginWriteParameter(cmds);
			}
		}

		private void buttonApplyCSC_Click(object sender, EventArgs e)
		{
			_selectedProjector.CSCMatrix[0] = (float)nudCSC1.Value;
			_selectedProjector.CSCMatrix[1] = (float)nudCSC2.Value;
			_selectedProjector.CSCMatrix[2] = (float)nudCSC3.Value;
			_selectedProjector.CSCMatrix[3] = (float)nudCSC4.Value;
			_selectedProjector.CSCMatrix[4] = (float)nudCSC5.Value;
			_selectedProjector.CSCMatrix[5] = (float)nudCSC6.Value;
			_selectedProjector.CSCMatrix[6] = (float)nudCSC7.Value;
			_selectedProjector.CSCMatrix[7] = (float)nudCSC8.Value;
			_selectedProjector.CSCMatrix[8] = (float)nudCSC9.Value;

			_selectedProjector.CSCMatrix[9] = (float) nudCSy.Value;
			_selectedProjector.CSCMatrix[EBMASK_K] = (float) nudCSCb.Value;
			_selectedProjector.CSCMatrix[EBMASK_L] = (float) nudCSCr.Value;
			_selectedProjector.BeginWriteParameter(ProjectorCommand.CSCMatrix);
		}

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
			_selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
		}

		private void btnSendMCGD_Click(object sender, EventArgs e)
		{
			if ( MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes )
				return;

			this._selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
			this._selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
			this._selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
			this._selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
			this._selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
			this._selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
			this._selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
			this._selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;
			this._selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
		}

		private void buttonResetDefaults_Clicked(object sender, EventArgs e)
		{
			if ( MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes )
			{
				this._selectedView.BusyText = "Factory Reset...";
				this._selectedView.Locked = true;
				this._selectedView.LockInterval = 300;
				this._selectedView.TimeStamp = DateTime.Now;

				if ( _selectedcategory == CommandCategory.Diagnostics )
					this.panelGroupContainer.SelectedPanel.Enabled = false;

				this._selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
			}
		}

		private void buttonTODSave_Click(object sender, EventArgs e)
		{
			var button = sender as System.Windows.Forms.Button;
			_selectedProjector.SendTODSaveTimeOut((string)button.Tag);
		}

		private void buttonTODRecall_Click(object sender, EventArgs e)
		{
			var button = sender as System.Windows.Forms.Button;
			_selectedProjector.SendTODRecallTimeOut((string)button.Tag);
			this.RefreshTaskPane(this.taskPaneTOD);
		}
		#endregion
	}
}
